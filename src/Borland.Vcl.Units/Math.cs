/*
 * Provides static numeric routines: rounding, angle conversion, integer powers, trigonometric and
 * hyperbolic functions with their inverses, tolerant float comparison, clamping, random selection,
 * descriptive statistics and time-value-of-money calculations. Many results pass through
 * CheckFinite, so a NaN or infinite intermediate value surfaces as OverflowException. Invalid
 * financial arguments go through ArgError and raise EInvalidArgument. The financial functions
 * share Compound and Annuity2 for growth and annuity factors, and InternalRateOfReturn combines
 * FindSignChangeIndex, PolyX and RelSmall in a bounded iteration. The static constructor makes the
 * dependent units' type initializers run before InitializeConstants.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using System.Runtime.CompilerServices;
using Sd = Borland.Delphi.Units.System;

namespace Borland.Vcl.Units
{
	/// <summary>
	/// Every member is static, so the type works as a function library rather than an object with
	/// state.
	/// </summary>
	public sealed class Math
	{
		public static readonly float MinSingle = float.MinValue;
		public static readonly float MaxSingle = float.MaxValue;

		public static readonly double MinDouble = double.MinValue;
		public static readonly double MaxDouble = double.MaxValue;

		/// <summary>
		/// The Extended limits use double here, so they equal MinDouble and MaxDouble.
		/// </summary>
		public static readonly double MinExtended = double.MinValue;
		public static readonly double MaxExtended = double.MaxValue;

		/// <summary>
		/// MinComp is the negation of MaxComp, which is one above long.MinValue.
		/// </summary>
		public static readonly long MinComp = - (9223372036854775807L);
		public static readonly long MaxComp = 9223372036854775807L;

		public const double NaN = System.Double.NaN;

		public const double Infinity = System.Double.PositiveInfinity;

		public const double NegInfinity = System.Double.NegativeInfinity;

		/// <summary>
		/// These sign markers are -1, 0 and 1, the same integers that Sign gets from
		/// System.Math.Sign before casting them to TValueSign.
		/// </summary>
		public const sbyte NegativeValue = -(1);

		public const byte ZeroValue = 0;

		public const sbyte PositiveValue = 1;

		public const ushort FuzzFactor = 1000;

		/// <summary>
		/// Default tolerance for the double overloads of SameValue and IsZero. SameValue also uses
		/// it as the relative factor.
		/// </summary>
		public const double DoubleResolution = 1E-12;

		/// <summary>
		/// Default tolerance for the float overloads of SameValue and IsZero.
		/// </summary>
		public const double SingleResolution = 0.0001;

		/// <summary>
		/// Absolute floor in RelSmall, so a step can count as small even when the reference value
		/// is zero.
		/// </summary>
		internal static readonly double AbsoluteResolution = 1E-15;

		/// <summary>
		/// Relative factor in RelSmall, scaled by the magnitude of the reference value.
		/// </summary>
		internal static readonly double RelativeResolution = DoubleResolution;

		static Math()
		{
				// RunClassConstructor runs each listed type's static constructor if it has not run
				// yet, so their statics are ready before this class finishes initializing.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
Borland.Vcl.Units.Math.InitializeConstants();
		}

		/// <summary>
		/// The quotient and remainder come from uint arithmetic. A zero Divisor throws
		/// DivideByZeroException. In an unchecked context a quotient above 65535 keeps only its low
		/// 16 bits: for example, 200000 / 2 = 100000 becomes 34464.
		/// </summary>
		public static void DivMod(uint Dividend, ushort Divisor, ref ushort Result, ref ushort Remainder)
		{
			Result = (ushort)(Dividend / Divisor);
			Remainder = (ushort)(Dividend % Divisor);
		}

		/// <summary>
		/// Scales by 10^ADigit, rounds with System.Math.Round (ties go to the even integer), then
		/// scales back. Example: 1234.567 with ADigit -2 gives factor 0.01, then 123456.7, rounded
		/// to 123457, giving 1234.57. With ADigit 0, 2.5 becomes 2. The checked cast to long throws
		/// OverflowException when the scaled value is outside the long range.
		/// </summary>
		public static double RoundTo([In] double AValue, [In] TRoundToRange ADigit)
		{
			double LFactor = IntPower(10, (int)ADigit);
			return CheckFinite((double)checked((long)System.Math.Round(AValue / LFactor)) * LFactor);
		}

		/// <summary>
		/// The 0.5 offset is added for non-negative values and subtracted for negative ones, so the
		/// value handed to Sd.Int moves away from zero before scaling back. The default ADigit of
		/// -2 gives a factor of 0.01.
		/// </summary>
		public static double SimpleRoundTo([In] double AValue, [In] TRoundToRange ADigit = (TRoundToRange)(-2))
		{
			double LFactor = IntPower(10, (int)ADigit);
			if (AValue < 0)
			{
				return CheckFinite(CheckFinite(Sd.Int(AValue / LFactor - 0.5)) * LFactor);
			}
			return CheckFinite(CheckFinite(Sd.Int(AValue / LFactor + 0.5)) * LFactor);
		}

		/// <summary>
		/// Always throws, so any statement after a call to it in a caller is not reached.
		/// </summary>
		internal static void ArgError([In] string Msg)
		{
			throw new EInvalidArgument(Msg);
		}

		/// <summary>
		/// Turns NaN and both infinities into OverflowException. Wrapping intermediate values in it
		/// makes a computation abort at the first non-finite value instead of carrying it on.
		/// </summary>
		private static double CheckFinite(double Value)
		{
			if (double.IsNaN(Value) || double.IsInfinity(Value))
			{
				throw new OverflowException();
			}
			return Value;
		}

		/// <summary>
		/// A double beyond the float range becomes infinity when cast to float, so callers that
		/// pass (float)X are rejected here for such inputs.
		/// </summary>
		private static float CheckFinite(float Value)
		{
			if (float.IsNaN(Value) || float.IsInfinity(Value))
			{
				throw new OverflowException();
			}
			return Value;
		}

		[return: Borland.Delphi.Extended]
		public static double DegToRad([In, Borland.Delphi.Extended] double Degrees)
		{
			// A single constant factor. CheckFinite rejects NaN or infinite input and any product
			// that overflows.
			return CheckFinite(Degrees * 1.7453292519943295E-2);
		}

		[return: Borland.Delphi.Extended]
		public static double RadToDeg([In, Borland.Delphi.Extended] double Radians)
		{
			return CheckFinite(Radians * 5.7295779513082323E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double GradToRad([In, Borland.Delphi.Extended] double Grads)
		{
			return CheckFinite(Grads * 1.5707963267948967E-2);
		}

		[return: Borland.Delphi.Extended]
		public static double RadToGrad([In, Borland.Delphi.Extended] double Radians)
		{
			return CheckFinite(Radians * 6.3661977236758138E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double CycleToRad([In, Borland.Delphi.Extended] double Cycles)
		{
			return CheckFinite(Cycles * 6.2831853071795862E+0);
		}

		[return: Borland.Delphi.Extended]
		public static double RadToCycle([In, Borland.Delphi.Extended] double Radians)
		{
			return CheckFinite(Radians / 6.2831853071795862E+0);
		}

		[return: Borland.Delphi.Extended]
		public static double DegToGrad([In, Borland.Delphi.Extended] double Degrees)
		{
			// Applies DegToRad's factor and then RadToGrad's factor, so the conversion passes
			// through radians. The other composite conversions below chain factors the same way.
			return CheckFinite(Degrees * 1.7453292519943295E-2 * 6.3661977236758138E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double DegToCycle([In, Borland.Delphi.Extended] double Degrees)
		{
			return CheckFinite(Degrees * 1.7453292519943295E-2 / 6.2831853071795862E+0);
		}

		[return: Borland.Delphi.Extended]
		public static double GradToDeg([In, Borland.Delphi.Extended] double Grads)
		{
			return CheckFinite(Grads * 1.5707963267948967E-2 * 5.7295779513082323E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double GradToCycle([In, Borland.Delphi.Extended] double Grads)
		{
			return CheckFinite(Grads * 1.5707963267948967E-2 / 6.2831853071795862E+0);
		}

		[return: Borland.Delphi.Extended]
		public static double CycleToDeg([In, Borland.Delphi.Extended] double Cycles)
		{
			return CheckFinite(Cycles * 6.2831853071795862E+0 * 5.7295779513082323E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double CycleToGrad([In, Borland.Delphi.Extended] double Cycles)
		{
			return CheckFinite(Cycles * 6.2831853071795862E+0 * 6.3661977236758138E+1);
		}

		[return: Borland.Delphi.Extended]
		public static double LnXP1([In, Borland.Delphi.Extended] double X)
		{
			// Forms 1+X before taking the log. Annuity2, InternalRateOfReturn, InterestRate and
			// NumberOfPeriods use it to take logs of growth factors of the form 1+rate.
			return Borland.Delphi.Units.System.Ln(CheckFinite(1 + X));
		}

		/// <summary>
		/// Exponentiation by repeated squaring on |Exponent|. Trace for Base 3, Exponent 5: LExp 5
		/// is odd, so LExp becomes 4 and LTemp 3. Then LExp halves to 2 and 1 while Result squares
		/// to 9 and 81. LExp becomes 0 and LTemp is 243. Exponent 0 returns 1. int.MinValue makes
		/// System.Math.Abs throw OverflowException.
		/// </summary>
		[return: Borland.Delphi.Extended]
		public static double IntPower([In, Borland.Delphi.Extended] double Base, [In] int Exponent)
		{
			int LExp = System.Math.Abs(Exponent);
			double LTemp = 1;
			double Result = Base;
			while (LExp > 0)
			{
				// Squares the running base for each trailing zero bit of the remaining exponent.
				while ((LExp & 1) == 0)
				{
					LExp = LExp >> 1;
					Result = CheckFinite(Result * Result);
				}
				--LExp;
				LTemp = CheckFinite(LTemp * Result);
			}
			// A negative exponent takes the reciprocal at the end: IntPower(10, -2) = 1 / 100.
			if (Exponent < 0)
			{
				LTemp = CheckFinite(1.0 / LTemp);
			}
			return LTemp;
		}

		[return: Borland.Delphi.Extended]
		internal static double Compound([In, Borland.Delphi.Extended] double R, int N)
		{
			return IntPower(CheckFinite(1.0 + R), N);
		}

		[return: Borland.Delphi.Extended]
		internal static double Annuity2([In, Borland.Delphi.Extended] double R, int N, TPaymentTime PaymentTime, [Borland.Delphi.Extended] ref double CompoundRN)
		{
			double Result;
			// A zero rate has no growth, so the factor is simply the period count.
			if (R == 0)
			{
				CompoundRN = 1.0;
				Result = N;
			}
			else
			{
				double RRabs = CheckFinite(System.Math.Abs(R));
				// For very small rates the factor uses the first-order form N*(1+(N-1)R/2), and
				// CompoundRN is computed as exp(N*ln(1+R)) instead of by IntPower.
				if (RRabs < 6.1E-05)
				{
					CompoundRN = Borland.Delphi.Units.System.Exp(CheckFinite(N * LnXP1(R)));
					Result = CheckFinite(N * (1 + (N - 1) * R / 2));
				}
				else
				{
					CompoundRN = Compound(R, N);
					Result = CheckFinite((CompoundRN - 1) / R);
				}
				// Start-of-period payments earn one extra period of interest.
				if (PaymentTime == TPaymentTime.ptStartOfPeriod)
				{
					Result = CheckFinite(Result * (1 + R));
				}
			}
			return Result;
		}

		/// <summary>
		/// Evaluates sum A[i]*X^i by Horner's scheme from the highest index, keeping non-negative
		/// and negative coefficients apart. DPos and DNeg end as X times each part's derivative.
		/// Trace with A = [1,-2,3] and X = 2: Pos 13, Neg -4, DPos 24, DNeg -4. A null or empty
		/// array leaves all four values at zero.
		/// </summary>
		internal static void PolyX([In] double[] A, [Borland.Delphi.Extended] double X, ref PolyValues Poly)
		{
			int I;
			double LNeg = 0.0;
			double LPos = 0.0;
			double DNeg = 0.0;
			double DPos = 0.0;
			I = (((null==A)?(0):A.Length))-1;
			if (I>=0)
			{
				do
				{
					// The derivative accumulators update before the value accumulators, which is
					// the order Horner's rule needs for the derivative.
					DNeg = CheckFinite(X*DNeg+LNeg);
					LNeg = CheckFinite(LNeg*X);
					DPos = CheckFinite(X*DPos+LPos);
					LPos = CheckFinite(LPos*X);
					if (A[I]>= 0)
						LPos = CheckFinite(LPos+A[I]);
					else
						LNeg = CheckFinite(LNeg+A[I]);
					--I;
				}
				while(I!=-1);
			}
			Poly.Neg = LNeg;
			Poly.Pos = LPos;
			// The final multiplication by X turns the plain derivative into the sum of i*A[i]*X^i.
			Poly.DNeg = CheckFinite(DNeg*X);
			Poly.DPos = CheckFinite(DPos*X);
		}

		internal static bool RelSmall([In, Borland.Delphi.Extended] double X, [In, Borland.Delphi.Extended] double Y)
		{
			bool Result;
			// True when |X| is below 1E-15 + 1E-12*|Y|. The iterative solvers use it to stop once
			// a step is negligible next to the current estimate.
			Result = CheckFinite(System.Math.Abs(X)) < CheckFinite(AbsoluteResolution + RelativeResolution * CheckFinite(System.Math.Abs(Y)));
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCos([In, Borland.Delphi.Extended] double X)
		{
			// The first argument to ArcTan2 is a square root, so the angle comes from the upper
			// half plane.
			return ArcTan2(Borland.Delphi.Units.System.Sqrt(CheckFinite(1 - X * X)), X);
		}

		[return: Borland.Delphi.Extended]
		public static double ArcSin([In, Borland.Delphi.Extended] double X)
		{
			return ArcTan2(X, Borland.Delphi.Units.System.Sqrt(CheckFinite(1 - X * X)));
		}

		[return: Borland.Delphi.Extended]
		public static double ArcTan2([In, Borland.Delphi.Extended] double Y, [In, Borland.Delphi.Extended] double X)
		{
			// Returns System.Math.Atan2 unchecked, with no CheckFinite on the result.
			return System.Math.Atan2(Y, X);
		}

		[return: Borland.Delphi.Extended]
		public static double Tan([In, Borland.Delphi.Extended] double X)
		{
			return System.Math.Tan(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Cotan([In, Borland.Delphi.Extended] double X)
		{
			// A zero tangent divides to infinity, so Cotan(0) throws OverflowException.
			return CheckFinite(1.0 / System.Math.Tan(X));
		}

		[return: Borland.Delphi.Extended]
		public static double Secant([In, Borland.Delphi.Extended] double X)
		{
			// Any zero denominator gives infinity and therefore OverflowException.
			return CheckFinite(1.0 / Borland.Delphi.Units.System.Cos(X));
		}

		[return: Borland.Delphi.Extended]
		public static double Cosecant([In, Borland.Delphi.Extended] double X)
		{
			return CheckFinite(1.0 / Borland.Delphi.Units.System.Sin(X));
		}

		[return: Borland.Delphi.Extended]
		public static double Hypot([In, Borland.Delphi.Extended] double X, [In, Borland.Delphi.Extended] double Y)
		{
			// Sorts the magnitudes so that absX <= absY and computes absY*sqrt(1+(absX/absY)^2),
			// which avoids squaring the larger value. Example: 3 and 4 give a ratio of 0.75, so
			// 1.5625 under the root, 1.25 after it, and a result of 5. A zero smaller magnitude
			// returns the other directly, which also avoids 0/0 when both are zero.
			double absX = CheckFinite(System.Math.Abs(X));
			double absY = CheckFinite(System.Math.Abs(Y));
			double T;
			if (absX > absY)
			{
				double s = absX;
				absX = absY;
				absY = s;
			}
			double Result;
			if (absX == 0)
			{
				Result = absY;
			}
			else
			{
				T = absY;
				double One = 1.0;
				double RR = absX / absY;
				Result = CheckFinite(T * Borland.Delphi.Units.System.Sqrt(CheckFinite(One + RR * RR)));
			}
			return Result;
		}

		public static void SinCos([In, Borland.Delphi.Extended] double Theta, [Borland.Delphi.Extended] ref double ASin, [Borland.Delphi.Extended] ref double ACos)
		{
			ASin = Borland.Delphi.Units.System.Sin(Theta);
			ACos = Borland.Delphi.Units.System.Cos(Theta);
		}

		/// <summary>
		/// Splits X into a Mantissa in [0.5, 1) and an Exponent so that X = Mantissa * 2^Exponent.
		/// Example: 8 has biased exponent 1026, so Exponent = 1026 - 1023 + 1 = 4, and Mantissa =
		/// 1.0 / 2 = 0.5.
		/// </summary>
		public static void Frexp([In, Borland.Delphi.Extended] double X, [Borland.Delphi.Extended] ref double Mantissa, ref int Exponent)
		{
			long LTemp = BitConverter.DoubleToInt64Bits(X);
			// Zero returns X itself, which keeps the sign of -0.
			if (X == 0)
			{
				Mantissa = X;
				Exponent = 0;
				return;
			}
			// A zero IEEE 754 exponent field means X is subnormal. The value is scaled by 2^54 to
			// make it normal, and the recursive result has 54 taken off its exponent.
			if ((LTemp & 0x7FF0000000000000L) == 0)
			{
				Frexp(X * 18014398509481984.0, ref Mantissa, ref Exponent);
				Exponent = Exponent - 54;
				return;
			}
			Exponent = (int)(((ulong)LTemp >> 52) & 0x7FF) - 0x3FF + 1;
			// Keeps the sign and fraction bits and sets the exponent field to the bias, which
			// gives a value in [1, 2) with X's sign. Halving it moves it into [0.5, 1).
			LTemp = LTemp & unchecked((long)0x800FFFFFFFFFFFFFUL) | 0x3FF0000000000000L;
			Mantissa = CheckFinite(BitConverter.ToDouble(BitConverter.GetBytes(LTemp), 0) / 2);
		}

		[return: Borland.Delphi.Extended]
		public static double Ldexp([In, Borland.Delphi.Extended] double X, [In] int P)
		{
			// Multiplies by 2^P through IntPower, so an overflow in the power also throws.
			return CheckFinite(X * IntPower(2.0, P));
		}

		public static int Ceil([In, Borland.Delphi.Extended] double X)
		{
			// Convert.ToInt32 throws OverflowException when the ceiling lies outside the int
			// range.
			return Convert.ToInt32(System.Math.Ceiling(X));
		}

		public static int Floor([In, Borland.Delphi.Extended] double X)
		{
			return Convert.ToInt32(System.Math.Floor(X));
		}

		[return: Borland.Delphi.Extended]
		public static double Log10([In, Borland.Delphi.Extended] double X)
		{
			// Returns the raw System.Math.Log10 result, unlike Log2 and LogN, which check theirs.
			return System.Math.Log10(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Log2([In, Borland.Delphi.Extended] double X)
		{
			// ln X / ln 2. Zero gives negative infinity and a negative X gives NaN, and both
			// throw.
			return CheckFinite(System.Math.Log(X) / System.Math.Log(2.0));
		}

		[return: Borland.Delphi.Extended]
		public static double LogN([In, Borland.Delphi.Extended] double Base, [In, Borland.Delphi.Extended] double X)
		{
			// Base 1 makes the divisor zero, so the result is non-finite and throws.
			return CheckFinite(System.Math.Log(X) / System.Math.Log(Base));
		}

		[return: Borland.Delphi.Extended]
		public static double Poly([In, Borland.Delphi.Extended] double X, [In] params double[] Coefficients)
		{
			int I;
			double LRes = Coefficients[(((null==Coefficients)?(0):Coefficients.Length))-1];
			I = (((null==Coefficients)?(0):Coefficients.Length))-1-1;
			if (I>=0)
			{
				do
				{
					LRes = CheckFinite(LRes*X+Coefficients[I]);
					--I;
				}
				while(I!=-1);
			}
			return LRes;
		}

		[return: Borland.Delphi.Extended]
		public static double Power([In, Borland.Delphi.Extended] double Base, [In, Borland.Delphi.Extended] double Exponent)
		{
			// Returns System.Math.Pow unchecked, so NaN or infinity comes back as is.
			// MomentSkewKurtosis relies on this for a zero variance.
			return System.Math.Pow(Base, Exponent);
		}

		[return: Borland.Delphi.Extended]
		public static double Cosh([In, Borland.Delphi.Extended] double X)
		{
			return System.Math.Cosh(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Sinh([In, Borland.Delphi.Extended] double X)
		{
			return System.Math.Sinh(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Tanh([In, Borland.Delphi.Extended] double X)
		{
			return System.Math.Tanh(X);
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCosh([In, Borland.Delphi.Extended] double X)
		{
			// sqrt((X-1)/(X+1))*(X+1) equals sqrt(X^2-1) for X >= 1, so this is ln(X +
			// sqrt(X^2-1)). X = 1 gives 0.
			return Borland.Delphi.Units.System.Ln(CheckFinite(X + Borland.Delphi.Units.System.Sqrt(CheckFinite((X - 1) / (X + 1))) * (X + 1)));
		}

		[return: Borland.Delphi.Extended]
		public static double ArcSinh([In, Borland.Delphi.Extended] double X)
		{
			// Computes ln(X + sqrt(X^2+1)), so X = 0 gives ln 1 = 0.
			return Borland.Delphi.Units.System.Ln(CheckFinite(X + Borland.Delphi.Units.System.Sqrt(CheckFinite(X * X + 1))));
		}

		[return: Borland.Delphi.Extended]
		public static double ArcTanh([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// X is narrowed to float and compared with the float SameValue at its default
			// tolerance, which is about 1E-4 near ±1. So X = 0.99995 returns Infinity without
			// evaluating the log.
			if (SameValue(CheckFinite((float)X), 1.0f, 0.0f))
			{
				Result = Math.Infinity;
			}
			else
			{
				if (SameValue(CheckFinite((float)X), -(1.0f), 0.0f))
				{
					Result = Math.NegInfinity;
				}
				else
				{
					// Computes 0.5 * ln((1+X)/(1-X)) away from the poles.
					Result = CheckFinite(0.5 * Borland.Delphi.Units.System.Ln(CheckFinite((1 + X) / (1 - X))));
				}
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double Cot([In, Borland.Delphi.Extended] double X)
		{
			return Cotan(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Sec([In, Borland.Delphi.Extended] double X)
		{
			return Secant(X);
		}

		[return: Borland.Delphi.Extended]
		public static double Csc([In, Borland.Delphi.Extended] double X)
		{
			return Cosecant(X);
		}

		[return: Borland.Delphi.Extended]
		public static double CotH([In, Borland.Delphi.Extended] double X)
		{
			// Hyperbolic reciprocals. tanh(0) and sinh(0) are zero, so CotH(0) and CscH(0) throw.
			return CheckFinite(1 / (System.Math.Tanh(X)));
		}

		[return: Borland.Delphi.Extended]
		public static double SecH([In, Borland.Delphi.Extended] double X)
		{
			return CheckFinite(1 / (System.Math.Cosh(X)));
		}

		[return: Borland.Delphi.Extended]
		public static double CscH([In, Borland.Delphi.Extended] double X)
		{
			return CheckFinite(1 / (System.Math.Sinh(X)));
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCot([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// X within the float default of 1E-4 of zero returns a fixed constant instead of
			// dividing by X. Otherwise the result is ArcTan(1/X).
			if (IsZero(CheckFinite((float)X), 0.0f))
			{
				Result = 1.5707963267948966;
			}
			else
			{
				Result = Borland.Delphi.Units.System.ArcTan(CheckFinite(1 / X));
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcSec([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// Near-zero input returns Infinity directly. Other inputs use ArcCos of the
			// reciprocal.
			if (IsZero(CheckFinite((float)X), 0.0f))
			{
				Result = Math.Infinity;
			}
			else
			{
				Result = ArcCos(CheckFinite(1 / X));
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCsc([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// Same near-zero handling as ArcSec, with ArcSin of the reciprocal.
			if (IsZero(CheckFinite((float)X), 0.0f))
			{
				Result = Math.Infinity;
			}
			else
			{
				Result = ArcSin(CheckFinite(1 / X));
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCotH([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// Poles at ±1, detected with the float tolerance, return ±Infinity. Elsewhere the
			// result is 0.5 * ln((X+1)/(X-1)).
			if (SameValue(CheckFinite((float)X), 1.0f, 0.0f))
			{
				Result = Math.Infinity;
			}
			else
			{
				if (SameValue(CheckFinite((float)X), -(1.0f), 0.0f))
				{
					Result = Math.NegInfinity;
				}
				else
				{
					Result = CheckFinite(0.5 * Borland.Delphi.Units.System.Ln(CheckFinite((X + 1) / (X - 1))));
				}
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcSecH([In, Borland.Delphi.Extended] double X)
		{
			double Result;
			// Zero returns Infinity and values near 1 return exactly 0. The rest use
			// ln((sqrt(1-X^2)+1)/X).
			if (IsZero(CheckFinite((float)X), 0.0f))
			{
				Result = Math.Infinity;
			}
			else
			{
				if (SameValue(CheckFinite((float)X), 1.0f, 0.0f))
				{
					Result = 0.0;
				}
				else
				{
					Result = Borland.Delphi.Units.System.Ln(CheckFinite((Borland.Delphi.Units.System.Sqrt(CheckFinite(1 - X * X)) + 1) / X));
				}
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double ArcCscH([In, Borland.Delphi.Extended] double X)
		{
			// X = 0 makes 1/(X*X) infinite, so CheckFinite throws before the log.
			return Borland.Delphi.Units.System.Ln(Borland.Delphi.Units.System.Sqrt(CheckFinite(1 + 1 / (X * X))) + 1 / X);
		}

		public static bool IsNan([In] float AValue)
		{
			return float.IsNaN(AValue);
		}

		public static bool IsNan([In] double AValue)
		{
			return double.IsNaN(AValue);
		}

		public static bool IsInfinite([In] double AValue)
		{
			return double.IsInfinity(AValue);
		}

		[return: Borland.Delphi.Extended]
		public static double Mean([In] params double[] Data)
		{
			double LRes = Sum(Data);
			return CheckFinite(LRes / ((((null==Data)?(0):Data.Length))-1-0+1));
		}

		/// <summary>
		/// Seeds with the first element, so an empty array throws IndexOutOfRangeException. Only a
		/// strictly smaller element replaces the current minimum.
		/// </summary>
		public static double MinValue([In] params double[] Data)
		{
			int I;
			double Result = Data[0];
			for (I = 1; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				if (Result > Data[I])
				{
					Result = Data[I];
				}
			}
			return Result;
		}

		public static int MinIntValue([In] params int[] Data)
		{
			int I;
			int Result = Data[0];
			for (I = 1; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				if (Result > Data[I])
				{
					Result = Data[I];
				}
			}
			return Result;
		}

		public static int Min([In] int A, [In] int B)
		{
			return System.Math.Min(A, B);
		}

		public static long Min([In] long A, [In] long B)
		{
			return System.Math.Min(A, B);
		}

		public static float Min([In] float A, [In] float B)
		{
			return System.Math.Min(A, B);
		}

		public static double Min([In] double A, [In] double B)
		{
			return System.Math.Min(A, B);
		}

		/// <summary>
		/// Mirror of MinValue with the comparison reversed, and the same empty-array rule.
		/// </summary>
		public static double MaxValue([In] params double[] Data)
		{
			int I;
			double Result = Data[0];
			for (I = 1; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				if (Result < Data[I])
				{
					Result = Data[I];
				}
			}
			return Result;
		}

		public static int MaxIntValue([In] params int[] Data)
		{
			int I;
			int Result = Data[0];
			for (I = 1; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				if (Result < Data[I])
				{
					Result = Data[I];
				}
			}
			return Result;
		}

		public static int Max([In] int A, [In] int B)
		{
			return System.Math.Max(A, B);
		}

		public static long Max([In] long A, [In] long B)
		{
			return System.Math.Max(A, B);
		}

		public static float Max([In] float A, [In] float B)
		{
			return System.Math.Max(A, B);
		}

		public static double Max([In] double A, [In] double B)
		{
			return System.Math.Max(A, B);
		}

		public static TValueSign Sign([In] int AValue)
		{
			return (TValueSign)(System.Math.Sign(AValue));
		}

		public static TValueSign Sign([In] long AValue)
		{
			return (TValueSign)(System.Math.Sign(AValue));
		}

		public static TValueSign Sign([In] double AValue)
		{
			// System.Math.Sign throws ArithmeticException for NaN.
			return (TValueSign)(System.Math.Sign(AValue));
		}

		/// <summary>
		/// Values that SameValue treats as equal report 0 even when they differ slightly. With
		/// Epsilon 0, 1.0 and 1.0+1E-13 compare equal. Otherwise the result is the MinValue or
		/// MaxValue member.
		/// </summary>
		public static TValueRelationship CompareValue([In] double A, [In] double B, double Epsilon = 0.0)
		{
			if (SameValue(A, B, Epsilon))
			{
				return (TValueRelationship)0;
			}
			else
			{
				if (A < B)
				{
					return TValueRelationship.MinValue;
				}
				else
				{
					return TValueRelationship.MaxValue;
				}
			}
		}

		public static TValueRelationship CompareValue([In] float A, [In] float B, float Epsilon = 0.0f)
		{
			if (SameValue(A, B, Epsilon))
			{
				return (TValueRelationship)0;
			}
			else
			{
				if (A < B)
				{
					return TValueRelationship.MinValue;
				}
				else
				{
					return TValueRelationship.MaxValue;
				}
			}
		}

		/// <summary>
		/// The integer overloads compare exactly, with no tolerance.
		/// </summary>
		public static TValueRelationship CompareValue([In] int A, [In] int B)
		{
			if (A == B)
			{
				return (TValueRelationship)0;
			}
			else
			{
				if (A < B)
				{
					return TValueRelationship.MinValue;
				}
				else
				{
					return TValueRelationship.MaxValue;
				}
			}
		}

		public static TValueRelationship CompareValue([In] long A, [In] long B)
		{
			if (A == B)
			{
				return (TValueRelationship)0;
			}
			else
			{
				if (A < B)
				{
					return TValueRelationship.MinValue;
				}
				else
				{
					return TValueRelationship.MaxValue;
				}
			}
		}

		/// <summary>
		/// Epsilon 0 selects max(min(|A|,|B|)*1E-12, 1E-12), a tolerance relative to the smaller
		/// magnitude. Example: 1E6 and 1E6+0.0005 get a tolerance of 1E-6 and differ by 5E-4, so
		/// the result is false. 1 and 1+5E-13 is true.
		/// </summary>
		public static bool SameValue([In] double A, [In] double B, double Epsilon = 0.0)
		{
			bool Result;
			if (Epsilon == 0)
			{
				double LA = CheckFinite(System.Math.Abs(A));
				double LB = CheckFinite(System.Math.Abs(B));
				double MinMagnitude = System.Math.Min(LA, LB);
				Epsilon = System.Math.Max(CheckFinite(MinMagnitude * DoubleResolution), DoubleResolution);
			}
			// Subtracting the smaller from the larger keeps the difference non-negative. An
			// overflowing difference or a NaN operand throws through CheckFinite.
			if (A > B)
			{
				Result = CheckFinite(A - B) <= Epsilon;
			}
			else
			{
				Result = CheckFinite(B - A) <= Epsilon;
			}
			return Result;
		}

		/// <summary>
		/// The default tolerance is computed in double with 1E-4 and then narrowed. Example: 100
		/// and 100.005 get a tolerance of 0.01, so the result is true.
		/// </summary>
		public static bool SameValue([In] float A, [In] float B, float Epsilon = 0.0f)
		{
			bool Result;
			if (Epsilon == 0)
			{
				double LA = CheckFinite(System.Math.Abs((double)A));
				double LB = CheckFinite(System.Math.Abs((double)B));
				double MinMagnitude = System.Math.Min(LA, LB);
				Epsilon = CheckFinite((float)System.Math.Max(CheckFinite(MinMagnitude * SingleResolution), SingleResolution));
			}
			if (A > B)
			{
				Result = CheckFinite(A - B) <= Epsilon;
			}
			else
			{
				Result = CheckFinite(B - A) <= Epsilon;
			}
			return Result;
		}

		/// <summary>
		/// The default is an absolute tolerance of 1E-12, not a relative one, so 5E-13 counts as
		/// zero.
		/// </summary>
		public static bool IsZero([In] double A, double Epsilon = 0.0)
		{
			if (Epsilon == 0)
			{
				Epsilon = DoubleResolution;
			}
			bool Result;
			Result = CheckFinite(System.Math.Abs(A)) <= Epsilon;
			return Result;
		}

		/// <summary>
		/// The default absolute tolerance is 1E-4. The magnitude is compared in double.
		/// </summary>
		public static bool IsZero([In] float A, float Epsilon = 0.0f)
		{
			if (Epsilon == 0)
			{
				Epsilon = (float)SingleResolution;
			}
			bool Result;
			Result = CheckFinite(System.Math.Abs((double)A)) <= Epsilon;
			return Result;
		}

		/// <summary>
		/// Both branch values are evaluated by the caller before the call, unlike the ?: operator.
		/// </summary>
		public static int IfThen(bool AValue, [In] int ATrue, [In] int AFalse = 0)
		{
			int Result;
			if (AValue)
			{
				Result = ATrue;
			}
			else
			{
				Result = AFalse;
			}
			return Result;
		}

		public static long IfThen(bool AValue, [In] long ATrue, [In] long AFalse = 0L)
		{
			long Result;
			if (AValue)
			{
				Result = ATrue;
			}
			else
			{
				Result = AFalse;
			}
			return Result;
		}

		public static double IfThen(bool AValue, [In] double ATrue, [In] double AFalse = 0.0)
		{
			double Result;
			if (AValue)
			{
				Result = ATrue;
			}
			else
			{
				Result = AFalse;
			}
			return Result;
		}

		public static int RandomRange([In] int AFrom, [In] int ATo)
		{
			int Result;
			long LFrom;
			long LTo;
			// The bounds are ordered first, so swapped arguments give the same range. Working in
			// long keeps ATo - AFrom from overflowing int.
			if (AFrom > ATo)
			{
				LFrom = ATo;
				LTo = AFrom;
			}
			else
			{
				LFrom = AFrom;
				LTo = ATo;
			}
			long Diff = LTo - LFrom;
			// A span that fits below int.MaxValue goes straight to Random.
			if (Diff < int.MaxValue)
			{
				Result = Borland.Delphi.Units.System.Random((int)(Diff)) + (int)(LFrom);
			}
			else
			{
				// A span of int.MaxValue or more is split into three parts chosen by Random(3).
				// Example: int.MinValue..int.MaxValue gives Diff 4294967295 and Range 1431655765.
				// The last part takes Diff - 2*Range, which is also 1431655765.
				long Range = Diff / 3;
				switch (Borland.Delphi.Units.System.Random(3))
				{
					case 0:
					{
						Result = Borland.Delphi.Units.System.Random((int)(Range));
						break;
					}
					case 1:
					{
						Result = Borland.Delphi.Units.System.Random((int)(Range)) + (int)(Range);
						break;
					}
					default:
					{
						Result = Borland.Delphi.Units.System.Random((int)(Diff - Range * 2)) + (int)(Range * 2);
						break;
					}
				}
				Result = Result + (int)(LFrom);
			}
			return Result;
		}

		public static int RandomFrom([In] params int[] AValues)
		{
			// The index comes from Random over the array length.
			return AValues[Borland.Delphi.Units.System.Random((((null==AValues)?(0):AValues.Length))-1+1)];
		}

		public static long RandomFrom([In] params long[] AValues)
		{
			return AValues[Borland.Delphi.Units.System.Random((((null==AValues)?(0):AValues.Length))-1+1)];
		}

		public static double RandomFrom([In] params double[] AValues)
		{
			return AValues[Borland.Delphi.Units.System.Random((((null==AValues)?(0):AValues.Length))-1+1)];
		}

		public static bool InRange([In] int AValue, [In] int AMin, [In] int AMax)
		{
			// Both bounds are inclusive. When AMin > AMax no value is in range.
			return (!(AValue < AMin || AValue > AMax)?(1):(0))!=0;
		}

		public static bool InRange([In] long AValue, [In] long AMin, [In] long AMax)
		{
			return (!(AValue < AMin || AValue > AMax)?(1):(0))!=0;
		}

		public static bool InRange([In] double AValue, [In] double AMin, [In] double AMax)
		{
			// Written as >= and <=, so a NaN value is reported as out of range.
			return ((AValue >= AMin && AValue <= AMax)?(1):(0))!=0;
		}

		/// <summary>
		/// Clamps against AMin first and then AMax. If AMin &gt; AMax the result is AMax: 5 with
		/// bounds 10 and 3 becomes 10 and then 3.
		/// </summary>
		public static int EnsureRange([In] int AValue, [In] int AMin, [In] int AMax)
		{
			int Result = AValue;
			if (Result < AMin)
			{
				Result = AMin;
			}
			if (Result > AMax)
			{
				Result = AMax;
			}
			return Result;
		}

		public static long EnsureRange([In] long AValue, [In] long AMin, [In] long AMax)
		{
			long Result = AValue;
			if (Result < AMin)
			{
				Result = AMin;
			}
			if (Result > AMax)
			{
				Result = AMax;
			}
			return Result;
		}

		public static double EnsureRange([In] double AValue, [In] double AMin, [In] double AMax)
		{
			// NaN fails both comparisons and is returned unchanged.
			double Result = AValue;
			if (Result < AMin)
			{
				Result = AMin;
			}
			if (Result > AMax)
			{
				Result = AMax;
			}
			return Result;
		}

		public static void MeanAndStdDev([In] double[] Data, [Borland.Delphi.Extended] ref double Mean, [Borland.Delphi.Extended] ref double StdDev)
		{
			int I;
			int Num;
			double Accum;
			Num = (((null==Data)?(0):Data.Length))-1-0+1;
			// A single element gives that value as the mean and a deviation of 0. This avoids
			// dividing by Num - 1 = 0.
			if (Num == 1)
			{
				Mean = Data[0];
				StdDev = 0.0;
			}
			else
			{
				// Sample standard deviation in two passes: the mean first, then the squared
				// deviations divided by Num - 1. Example: [2,4,6] gives mean 4 and a sum of
				// squares of 8, so sqrt(8/2) = 2. An empty array gives 0/0 and throws.
				Mean = CheckFinite(Math.Sum(Data) / Num);
				Accum = 0.0;
				for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
				{
					Accum = CheckFinite(Accum + (Mean - Data[I])*(Mean - Data[I]));
				}
				StdDev = Borland.Delphi.Units.System.Sqrt(CheckFinite(Accum / (Num - 1)));
			}
		}

		public static void MomentSkewKurtosis([In] double[] Data, [Borland.Delphi.Extended] ref double M1, [Borland.Delphi.Extended] ref double M2, [Borland.Delphi.Extended] ref double M3, [Borland.Delphi.Extended] ref double M4, [Borland.Delphi.Extended] ref double Skew, [Borland.Delphi.Extended] ref double Kurtosis)
		{
			int I;
			double S1;
			double S2;
			double S3;
			double S4;
			double Num;
			double Temp;
			double M1Squared;
			// Num is 1/N, so an empty array divides by zero and throws here.
			Num = CheckFinite(1.0/((((null==Data)?(0):Data.Length))-1-0+1));
			S1 = 0.0;
			S2 = 0.0;
			S3 = 0.0;
			S4 = 0.0;
			// One pass accumulates the raw sums of x, x^2, x^3 and x^4.
			for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				S1 = CheckFinite(S1 + Data[I]);
				Temp = CheckFinite(Data[I]*Data[I]);
				S2 = CheckFinite(S2 + Temp);
				Temp = CheckFinite(Temp*Data[I]);
				S3 = CheckFinite(S3 + Temp);
				S4 = CheckFinite(S4 + Temp * Data[I]);
			}
			// Converts the raw averages to central population moments: M2 = E[x^2]-m^2, M3 =
			// E[x^3]-3mE[x^2]+2m^3, M4 = E[x^4]-4mE[x^3]+6m^2E[x^2]-3m^4. Temp holds E[x^2] and S3
			// holds E[x^3].
			M1 = CheckFinite(S1*Num);
			M1Squared = CheckFinite(M1*M1);
			Temp = CheckFinite(S2*Num);
			S3 = CheckFinite(S3*Num);
			M2 = CheckFinite(Temp - M1Squared);
			M3 = CheckFinite(S3 - M1 * 3 * Temp + 2 * M1Squared * M1);
			M4 = CheckFinite(S4 * Num - M1 * 4 * S3 + (M1Squared * 6 * Temp - 3 * (M1Squared * M1Squared)));
			// Skew is M3/M2^1.5 and Kurtosis is M4/M2^2. If M2 is exactly zero, Power returns
			// infinity and the Skew step then fails CheckFinite.
			Temp = Math.Power(M2, -1.5);
			Skew = CheckFinite(M3 * Temp);
			Kurtosis = CheckFinite(M4 / (M2 * M2));
		}

		[return: Borland.Delphi.Extended]
		public static double Norm([In] params double[] Data)
		{
			// Euclidean norm: [3,4] gives sqrt(25) = 5.
			return Borland.Delphi.Units.System.Sqrt(SumOfSquares(Data));
		}

		[return: Borland.Delphi.Extended]
		public static double PopnStdDev([In] params double[] Data)
		{
			return Borland.Delphi.Units.System.Sqrt(PopnVariance(Data));
		}

		[return: Borland.Delphi.Extended]
		public static double PopnVariance([In] params double[] Data)
		{
			// Population variance: TotalVariance divided by N.
			double LRes = TotalVariance(Data);
			return CheckFinite(LRes / (((null==Data)?(0):Data.Length)-1-0+1));
		}

		[return: Borland.Delphi.Extended]
		public static double RandG([Borland.Delphi.Extended] double Mean, [Borland.Delphi.Extended] double StdDev)
		{
			double Radius;
			double V2;
			double LTemp;
			// Draws pairs from 2*Random()-1 and repeats until V2^2 + LTemp^2 is below 1.
			do
			{
				V2 = CheckFinite(2 * Borland.Delphi.Units.System.Random() - 1);
				double V1 = V2;
				V1 = V1 * V1;
				LTemp = 2 * Borland.Delphi.Units.System.Random() - 1;
				Radius = CheckFinite(V1 + LTemp * LTemp);
			}
			while (!(Radius < 1));
			// Scales the accepted V2 by sqrt(-2 ln r / r), then applies StdDev and Mean. Only one
			// coordinate of each accepted pair is used.
			return CheckFinite(Borland.Delphi.Units.System.Sqrt(CheckFinite(-(2) * Borland.Delphi.Units.System.Ln(Radius) / Radius)) * V2 * StdDev + Mean);
		}

		[return: Borland.Delphi.Extended]
		public static double StdDev([In] params double[] Data)
		{
			return Borland.Delphi.Units.System.Sqrt(Variance(Data));
		}

		/// <summary>
		/// Integer addition, so in an unchecked context an overflow wraps. An empty or null array
		/// gives 0.
		/// </summary>
		public static int SumInt([In] params int[] Data)
		{
			int I;
			int Result;
			Result = 0;
			for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				Result = Result + Data[I];
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double Sum([In] params double[] Data)
		{
			int I;
			double Result;
			Result = 0.0;
			for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				Result = CheckFinite(Result + Data[I]);
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double SumOfSquares([In] params double[] Data)
		{
			int I;
			double Result;
			Result = 0.0;
			for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				Result = CheckFinite(Result + Data[I]*Data[I]);
			}
			return Result;
		}

		public static void SumsAndSquares([In] double[] Data, [Borland.Delphi.Extended] ref double Sum, [Borland.Delphi.Extended] ref double SumOfSquares)
		{
			int I;
			// Both outputs are reset before the single pass, so values the caller passes in are
			// ignored.
			Sum = 0.0;
			SumOfSquares = 0.0;
			for (I = 0; I <= (((null==Data)?(0):Data.Length))-1; ++I)
			{
				Sum = CheckFinite(Sum + Data[I]);
				SumOfSquares = CheckFinite(SumOfSquares + Data[I]*Data[I]);
			}
		}

		[return: Borland.Delphi.Extended]
		public static double TotalVariance([In] params double[] Data)
		{
			double LRes;
			double s = default(double);
			double ss = default(double);
			SumsAndSquares(Data, ref s, ref ss);
			// ss - s^2/N is the sum of squared deviations. Example: [2,4,6] gives 56 - 144/3 = 8.
			// An empty array gives 0/0 and throws.
			LRes = CheckFinite(ss - s*s/(((null==Data)?(0):Data.Length)-1-0+1));
			return LRes;
		}

		[return: Borland.Delphi.Extended]
		public static double Variance([In] params double[] Data)
		{
			double LRes = TotalVariance(Data);
			// Sample variance: divides by N-1. [2,4,6] gives 8/2 = 4. A single element divides 0
			// by 0 and throws.
			return CheckFinite(LRes / (((null==Data)?(0):Data.Length) - 1));
		}

		[return: Borland.Delphi.Extended]
		public static double DoubleDecliningBalance([In, Borland.Delphi.Extended] double Cost, [In, Borland.Delphi.Extended] double Salvage, int Life, int Period)
		{
			double Result = 0.0;
			// Invalid inputs return 0 instead of throwing. These are Period below 1, Period beyond
			// Life, Life below 1, or Cost not above Salvage.
			if (Period >= 1 && Life >= Period && Life >= 1 && !(Cost <= Salvage))
			{
				// With a life of at most 2, the whole depreciable amount falls in period 1.
				if (Life <= 2)
				{
					if (Period == 1)
					{
						Result = CheckFinite(Cost - Salvage);
					}
					else
					{
						Result = 0.0;
					}
				}
				else
				{
					// Applies the rate 2/Life to the book value Cost*(1-2/Life)^(Period-1). The
					// result is capped so the book value does not fall below Salvage, and floored
					// at 0. Example: Cost 1000, Salvage 100, Life 5 gives 400 in period 1 and 144
					// in period 3. Period 5 is capped from 51.84 to 129.6-100 = 29.6.
					double Temp = CheckFinite((double)2/Life);
					double Depr = CheckFinite(Cost * IntPower(CheckFinite(1.0 - Temp), Period - 1));
					Result = CheckFinite(Temp * Depr);
					if (Result > CheckFinite(Depr - Salvage))
					{
						Result = CheckFinite(Depr - Salvage);
					}
					if (Result < 0)
					{
						Result = 0.0;
					}
				}
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double SLNDepreciation([In, Borland.Delphi.Extended] double Cost, [In, Borland.Delphi.Extended] double Salvage, int Life)
		{
			if (Life < 1)
			{
				// ArgError throws, so the division below only runs with Life >= 1. Example: 1000,
				// 100 and 5 give 180.
				ArgError("SLNDepreciation");
			}
			return CheckFinite((Cost - Salvage) / Life);
		}

		[return: Borland.Delphi.Extended]
		public static double SYDDepreciation([In, Borland.Delphi.Extended] double Cost, [In, Borland.Delphi.Extended] double Salvage, int Life, int Period)
		{
			double Result = 0.0;
			// Invalid inputs return 0. The weight is (Life-Period+1) over the sum of the years.
			// Example: Cost 1000, Salvage 100, Life 5, Period 1 gives 900*10/30 = 300.
			if (Period >= 1 && Life >= Period && !(Cost <= Salvage))
			{
				double Temp = 2 * (Life - Period + 1);
				double Years = Life * (Life + 1);
				Result = CheckFinite((Cost - Salvage) * Temp / Years);
			}
			return Result;
		}

		internal static int FindSignChangeIndex([In] params double[] CashFlows)
		{
			double LNonNeg;
			int I;
			// Scans backward past trailing non-negative flows, so that after the increment
			// LFirstNonZero is the index just after the last negative flow. With no negative flow
			// it is 0.
			int LFirstNonZero = ((null==CashFlows)?(0):CashFlows.Length)-1;
			while (LFirstNonZero >= 0 && CashFlows[LFirstNonZero] >= 0.0)
			{
				--LFirstNonZero;
			}
			++LFirstNonZero;
			// If any running total of the flows before that point becomes non-negative, the result
			// is reset to 0. Examples: [-100,30,40,50] gives 1, [-100,150,-20] gives 0, and an
			// empty array gives 0.
			if (LFirstNonZero > 0)
			{
				LNonNeg = 0.0;
				I = 0;
				if(I<LFirstNonZero)
				{
				do
				{
					LNonNeg = CheckFinite(LNonNeg + CashFlows[I]);
					if (LNonNeg >= 0.0)
					{
						LFirstNonZero = 0;
						break;
					}
					++I;
				}
				while (I < LFirstNonZero);
				}
			}
			return LFirstNonZero;
		}

		[return: Borland.Delphi.Extended]
		public static double InternalRateOfReturn([In, Borland.Delphi.Extended] double Guess, [In] params double[] CashFlows)
		{
			PolyValues LPoly = default(PolyValues);
			double X;
			double LRes;
			int I;
			double Result = 0.0;
			// When FindSignChangeIndex returns 0, the iteration starts from Guess, which must be
			// above -1. Otherwise it starts at X = 0 and ignores Guess.
			int K = FindSignChangeIndex(CashFlows);
			if (K < 0)
			{
				ArgError("InternalRateOfReturn");
			}
			if (K == 0)
			{
				if (Guess <= -(1.0))
				{
					ArgError("InternalRateOfReturn");
				}
				X = CheckFinite(-LnXP1(Guess));
			}
			else
			{
				X = 0.0;
			}
			I = 15;
			do
			{
				// The flows are evaluated at the discount variable exp(X), with positive and
				// negative parts kept apart.
				PolyX(CashFlows, Borland.Delphi.Units.System.Exp(X), ref LPoly);
				if (LPoly.Pos <= LPoly.Neg)
				{
					ArgError("InternalRateOfReturn");
				}
				// If either part has no contribution, the function returns -1 without iterating
				// further.
				if (LPoly.Neg >= 0.0 || LPoly.Pos <= 0.0)
				{
					return -(1);
				}
				// Newton step on ln(-Neg/Pos), whose derivative in X is DNeg/Neg - DPos/Pos.
				// Example: for [-100,110], X moves from 0 to ln(100/110). The next step is
				// negligible, and exp(-X)-1 gives 0.1.
				LRes = CheckFinite(Borland.Delphi.Units.System.Ln(CheckFinite(-LPoly.Neg / LPoly.Pos)) / (LPoly.DNeg / LPoly.Neg - LPoly.DPos / LPoly.Pos));
				X = CheckFinite(X - LRes);
				if (RelSmall(LRes, X))
				{
					return CheckFinite(Borland.Delphi.Units.System.Exp(CheckFinite(-X)) - 1);
				}
				// At most 15 steps are taken. Running out of steps raises EInvalidArgument.
				--I;
			}
			while (I != 0);
			ArgError("InternalRateOfReturn");
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double NetPresentValue([In, Borland.Delphi.Extended] double Rate, [In] double[] CashFlows, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0))
			{
				ArgError("NetPresentValue");
			}
			int I;
			double Z;
			double Result;
			// Z is the per-period discount factor. The backward Horner loop sums CashFlows[i]*Z^i.
			Z = CheckFinite(1 / (1 + Rate));
			Result = 0.0;
			for (I = (((null==CashFlows)?(0):CashFlows.Length))-1; I >= 0; --I)
				Result = CheckFinite(Z * Result + CashFlows[I]);
			// End-of-period timing discounts every flow by one more period. Example: Rate 0.1 with
			// [110,121] gives 220, or 200 at period end.
			if (PaymentTime == TPaymentTime.ptEndOfPeriod)
			{
				Result = CheckFinite(Z * Result);
			}
			return Result;
		}

		[return: Borland.Delphi.Extended]
		internal static double PaymentParts(int Period, int NPeriods, [Borland.Delphi.Extended] double Rate, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime, [Borland.Delphi.Extended] ref double IntPmt)
		{
			if (Rate <= -(1.0))
			{
				ArgError("PaymentParts");
			}
			// LRes is the growth over the periods before Period, and Annuity2 supplies both the
			// annuity factor and the full growth in Z. The returned value is the principal
			// portion, and IntPmt receives the interest portion by the same formula as
			// InterestPayment.
			double LRes = Compound(Rate, Period - 1);
			double Z = default(double);
			double Pmt = Annuity2(Rate, NPeriods, PaymentTime, ref Z);
			IntPmt = CheckFinite((FutureValue * (LRes - 1) - PresentValue * (Z - LRes)) / Pmt);
			return CheckFinite((-FutureValue - PresentValue) * LRes / Pmt);
		}

		[return: Borland.Delphi.Extended]
		public static double FutureValue([In, Borland.Delphi.Extended] double Rate, int NPeriods, [In, Borland.Delphi.Extended] double Payment, [In, Borland.Delphi.Extended] double PresentValue, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0))
			{
				ArgError("FutureValue");
			}
			double CompoundRN = default(double);
			// The result is -Payment*annuity - PresentValue*(1+Rate)^N. Example: Rate 0.1, 2
			// periods, Payment -100 and PresentValue 0 at period end give 210. A growth factor
			// above 1E16 raises EInvalidArgument.
			double Z = Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
			if (CompoundRN > 10000000000000000.0)
			{
				ArgError("FutureValue");
			}
			return CheckFinite(-Payment * Z - PresentValue * CompoundRN);
		}

		[return: Borland.Delphi.Extended]
		public static double InterestPayment([In, Borland.Delphi.Extended] double Rate, int Period, int NPeriods, [In, Borland.Delphi.Extended] double PresentValue, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			// Period must lie in 1..NPeriods. The computation matches the interest part of
			// PaymentParts.
			if (Rate <= -(1.0) || Period < 1 || Period > NPeriods)
			{
				ArgError("InterestPayment");
			}
			double LTemp = Compound(Rate, Period - 1);
			double Z = default(double);
			double Pmt = Annuity2(Rate, NPeriods, PaymentTime, ref Z);
			double Result = CheckFinite((FutureValue * (LTemp - 1) - PresentValue * (Z - LTemp)) / Pmt);
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double InterestRate(int NPeriods, [In, Borland.Delphi.Extended] double Payment, [In, Borland.Delphi.Extended] double PresentValue, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			double LRes;
			double LRes2;
			double V0;
			double A;
			double RR1;
			double Z;
			double L;
			double LTemp;
			double Result = 0.0;
			if (NPeriods <= 0)
			{
				ArgError("InterestRate");
			}
			double X = Payment;
			// Start-of-period timing folds the payment into the present value. Otherwise the
			// payment is folded into the future value.
			if (PaymentTime == TPaymentTime.ptEndOfPeriod)
			{
				V0 = PresentValue;
				LRes = CheckFinite(FutureValue + Payment);
			}
			else
			{
				V0 = CheckFinite(PresentValue + Payment);
				LRes = FutureValue;
			}
			A = V0;
			double B = LRes;
			bool NegativeRate = false;
			// When A and Payment have the same sign, A and B are swapped and the final rate is
			// inverted through NegativeRate. The signs are then normalised so that A is negative.
			// A zero A or a negative B is rejected.
			if (CheckFinite(A * Payment) > 0.0)
			{
				NegativeRate = true;
				LTemp = A;
				A = B;
				B = LTemp;
			}
			if (A > 0.0)
			{
				A = CheckFinite(-A);
				X = CheckFinite(-X);
				B = CheckFinite(-B);
			}
			if (A == 0.0 || B < 0.0)
			{
				ArgError("InterestRate");
			}
			LTemp = 0.0;
			int LCount = 15;
			do
			{
				RR1 = Borland.Delphi.Units.System.Exp(CheckFinite(NPeriods * LTemp));
				// Once exp(N*LTemp) is so large that adding 1 does not change it, the limiting
				// rate -X/A is returned directly.
				if (RR1 == CheckFinite(RR1 + 1))
				{
					Result = CheckFinite(-X / A);
					if (NegativeRate)
					{
						Result = CheckFinite(Borland.Delphi.Units.System.Exp(CheckFinite(-LnXP1(Result))) - 1);
					}
					return Result;
				}
				LCount = LCount - 1;
				Z = Borland.Delphi.Units.System.Exp(LTemp);
				double LZMinus1 = CheckFinite(Z - 1);
				// When exp(LTemp) is exactly 1, fixed values replace the division by Z - 1.
				if (LZMinus1 == 0)
				{
					LRes = NPeriods;
					LRes2 = CheckFinite(LRes * (LRes - 1) / 2);
				}
				else
				{
					LRes = CheckFinite(Z * (Borland.Delphi.Units.System.Exp(CheckFinite((NPeriods - 1) * LTemp)) - 1) / LZMinus1);
					LRes2 = CheckFinite((NPeriods * RR1 - Z - LRes * Z) / LZMinus1);
				}
				L = CheckFinite(X * LRes + B * RR1);
				// Newton step in log-rate space. Convergence is judged by RelSmall, the result is
				// exp(±LTemp)-1, and 15 steps without convergence raise EInvalidArgument.
				LRes2 = CheckFinite(Borland.Delphi.Units.System.Ln(CheckFinite(L / -(A))) / ((X * LRes2 + B * NPeriods * RR1) / L));
				LTemp = CheckFinite(LTemp - LRes2);
				if (RelSmall(LRes2, LTemp))
				{
					if (!NegativeRate)
					{
						LTemp = CheckFinite(-(LTemp));
					}
					Result = CheckFinite(Borland.Delphi.Units.System.Exp(LTemp) - 1);
					return Result;
				}
			}
			while (LCount != 0);
			ArgError("InterestRate");
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double NumberOfPeriods([In, Borland.Delphi.Extended] double Rate, [Borland.Delphi.Extended] double Payment, [In, Borland.Delphi.Extended] double PresentValue, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0))
			{
				ArgError("NumberOfPeriods");
			}
			// Start-of-period timing scales the payment by one period of growth. Payment is a
			// by-value copy, so the caller's value is not changed.
			if (PaymentTime == TPaymentTime.ptStartOfPeriod)
			{
				Payment = CheckFinite(Payment * (1 + Rate));
			}
			double LRes;
			double Z = CheckFinite(PresentValue * Rate + Payment);
			if (Z == 0.0)
			{
				ArgError("NumberOfPeriods");
			}
			// For tiny rates the count is linear, -(PV+FV)/Z. Otherwise it is ln(1+V0)/ln(1+Rate),
			// which needs V0 > -1. Example: Rate 0.1, Payment -100, PV 0, FV 210 at period end
			// give Z -100 and V0 0.21, so ln 1.21 / ln 1.1 = 2.
			if (CheckFinite(System.Math.Abs(Rate)) < 6.1E-05)
			{
				LRes = CheckFinite(-(PresentValue + FutureValue) / Z);
			}
			else
			{
				double V0 = CheckFinite(-(PresentValue + FutureValue) * Rate / Z);
				if (V0 <= -(1.0))
				{
					ArgError("NumberOfPeriods");
				}
				LRes = CheckFinite(LnXP1(V0) / LnXP1(Rate));
			}
			return LRes;
		}

		[return: Borland.Delphi.Extended]
		public static double Payment([Borland.Delphi.Extended] double Rate, int NPeriods, [In, Borland.Delphi.Extended] double PresentValue, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0))
			{
				ArgError("Payment");
			}
			double CompoundRN = default(double);
			double Z = Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
			// When growth exceeds 1E16, a perpetuity form is used: the byte value of PaymentTime
			// scales Rate in the denominator. Otherwise the result is (-PV*(1+Rate)^N -
			// FV)/annuity. Example: Rate 0.1, 2 periods, PV 0, FV 210 give -210/2.1 = -100.
			if (CompoundRN > 10000000000000000.0)
			{
				return CheckFinite(-PresentValue * Rate / (1 + (byte)PaymentTime * Rate));
			}
			else
			{
				return CheckFinite((-PresentValue * CompoundRN - FutureValue) / Z);
			}
		}

		[return: Borland.Delphi.Extended]
		public static double PeriodPayment([In, Borland.Delphi.Extended] double Rate, int Period, int NPeriods, [In, Borland.Delphi.Extended] double PresentValue, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0) || Period < 1 || Period > NPeriods)
			{
				ArgError("PeriodPayment");
			}
			double LDummy = default(double);
			// Delegates to PaymentParts after validating Period, and discards the interest
			// portion.
			double Result = PaymentParts(Period, NPeriods, Rate, PresentValue, FutureValue, PaymentTime, ref LDummy);
			return Result;
		}

		[return: Borland.Delphi.Extended]
		public static double PresentValue([In, Borland.Delphi.Extended] double Rate, int NPeriods, [In, Borland.Delphi.Extended] double Payment, [In, Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
		{
			if (Rate <= -(1.0))
			{
				ArgError("PresentValue");
			}
			double CompoundRN = default(double);
			double Z = Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
			// When growth exceeds 1E16, a perpetuity form is used. Otherwise future flows are
			// discounted by (1+Rate)^N. Example: Rate 0.1, 2 periods, Payment -100, FV 0 give
			// 210/1.21, about 173.55.
			if (CompoundRN > 10000000000000000.0)
			{
				return CheckFinite(-(Payment / Rate * (1 + (byte)PaymentTime * Rate)));
			}
			else
			{
				return CheckFinite((-Payment * Z - FutureValue) / CompoundRN);
			}
		}

		/// <summary>
		/// Called once from the static constructor, after the dependent units have been
		/// initialized.
		/// </summary>
		public static void InitializeConstants()
		{
		}
	}
}
