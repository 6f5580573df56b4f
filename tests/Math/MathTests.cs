/*
 * Checks the Math unit on fixed inputs: angles, rounding, powers and logarithms, statistics of a
 * sample and the financial functions. Floating results are compared to a set number of decimal
 * places.
 */
using Borland.Vcl;
using Xunit;
using M = Borland.Vcl.Units.Math;

namespace NetCustomUpload.Tests.Math
{
	public class MathTests
	{
		const double Pi = System.Math.PI;
		/// <summary>
		/// Mean 5; the squared deviations sum to 32, so the sample variance, which divides by n -
		/// 1, is 32 / 7.
		/// </summary>
		static readonly double[] Data = { 2, 4, 4, 4, 5, 5, 7, 9 };

		[Fact]
		public void ArcTan2GivesTheAngleOfEachQuadrant()
		{
			// ArcTan2 takes y first, and the signs of both arguments choose the quadrant.
			Assert.Equal(Pi / 4, M.ArcTan2(1, 1), 12);
			Assert.Equal(3 * Pi / 4, M.ArcTan2(1, -1), 12);
			Assert.Equal(-3 * Pi / 4, M.ArcTan2(-1, -1), 12);
			Assert.Equal(-Pi / 4, M.ArcTan2(-1, 1), 12);
		}

		[Fact]
		public void CeilAndFloorOfNegatives()
		{
			// Ceil rounds toward plus infinity and Floor toward minus infinity.
			Assert.Equal(-1, M.Ceil(-1.5));
			Assert.Equal(-2, M.Floor(-1.5));
			Assert.Equal(-3, M.Floor(-3.0));
		}

		[Fact]
		public void PowersAndLogarithms()
		{
			// A negative exponent gives a reciprocal: 2^-3 = 1/8. Power(0, 0) is 1.
			Assert.Equal(0.125, M.IntPower(2, -3));
			Assert.Equal(1.0, M.Power(0, 0));
			Assert.Equal(3.0, M.LogN(2, 8), 12);
			Assert.Equal(-2.0, M.LogN(10, 0.01), 12);
			double mantissa = 1;
			int exponent = 1;
			// Zero splits into mantissa 0 and exponent 0.
			M.Frexp(0, ref mantissa, ref exponent);
			Assert.Equal(0.0, mantissa);
			Assert.Equal(0, exponent);
			// double.Epsilon is 2^-1074, which is 0.5 * 2^-1073.
			M.Frexp(double.Epsilon, ref mantissa, ref exponent);
			Assert.Equal(0.5, mantissa);
			Assert.Equal(-1073, exponent);
		}

		[Fact]
		public void RoundToAndSimpleRoundTo()
		{
			// A negative digit count rounds to hundredths; a positive 2 rounds to hundreds.
			Assert.Equal(1234.57, M.RoundTo(1234.5678, (TRoundToRange)(-2)), 9);
			Assert.Equal(1200.0, M.RoundTo(1234.5678, (TRoundToRange)2), 9);
			// RoundTo takes a tie to the even neighbour (2.5 gives 2), while SimpleRoundTo takes
			// it away from zero (2.5 gives 3 and -2.5 gives -3).
			Assert.Equal(2.0, M.RoundTo(2.5, 0));
			Assert.Equal(3.0, M.SimpleRoundTo(2.5, 0));
			Assert.Equal(-3.0, M.SimpleRoundTo(-2.5, 0));
			// Without a digit count it rounds to hundredths: 1.2351 gives 1.24.
			Assert.Equal(1.24, M.SimpleRoundTo(1.2351), 9);
		}

		[Fact]
		public void MeanStdDevAndVarianceOfASample()
		{
			Assert.Equal(5.0, M.Mean(Data));
			Assert.Equal(32.0 / 7, M.Variance(Data), 12);
			Assert.Equal(System.Math.Sqrt(32.0 / 7), M.StdDev(Data), 12);
			double mean = 0, stdDev = 0;
			M.MeanAndStdDev(Data, ref mean, ref stdDev);
			Assert.Equal(5.0, mean);
			Assert.Equal(System.Math.Sqrt(32.0 / 7), stdDev, 12);
			// With a single value the standard deviation is 0.
			M.MeanAndStdDev(new double[] { 7 }, ref mean, ref stdDev);
			Assert.Equal(0.0, stdDev);
		}

		[Fact]
		public void PaymentAndFutureValueOfALoan()
		{
			// 1000 borrowed at 10% over two periods: P / 1.1 + P / 1.21 = 1000, so P = 1210 / 2.1.
			Assert.Equal(-1210 / 2.1, M.Payment(0.1, 2, 1000, 0, TPaymentTime.ptEndOfPeriod), 9);
			// 100 paid in at each period's end grows to 100 * 1.1 + 100; at its start, to 110 * 1.1 + 110.
			Assert.Equal(210.0, M.FutureValue(0.1, 2, -100, 0, TPaymentTime.ptEndOfPeriod), 9);
			Assert.Equal(231.0, M.FutureValue(0.1, 2, -100, 0, TPaymentTime.ptStartOfPeriod), 9);
			// So many periods that the payments make a perpetuity: 100 / 10%, plus the first payment when paid at the start.
			Assert.Equal(1000.0, M.PresentValue(0.1, 1000, -100, 0, TPaymentTime.ptEndOfPeriod), 9);
			Assert.Equal(1100.0, M.PresentValue(0.1, 1000, -100, 0, TPaymentTime.ptStartOfPeriod), 9);
		}

		[Fact]
		public void InternalRateOfReturnOfACashFlow()
		{
			// Paying 100 and getting 110 one period later is a 10% return.
			Assert.Equal(0.1, M.InternalRateOfReturn(0, -100, 110), 9);
			double rate = M.InternalRateOfReturn(0, -1000, 600, 600);
			// At the internal rate of return the net present value of the same flows is 0.
			Assert.Equal(0.0, M.NetPresentValue(rate, new double[] { -1000, 600, 600 }, TPaymentTime.ptStartOfPeriod), 6);
		}

		[Fact]
		public void ArgumentOutsideTheDomainRaisesEInvalidArgument()
		{
			// A rate of -1 is outside the domain; the message names the function.
			Assert.Equal("Payment", Assert.Throws<EInvalidArgument>(() => M.Payment(-1, 2, 1000, 0, TPaymentTime.ptEndOfPeriod)).Message);
			// A life of 0 periods raises EInvalidArgument.
			Assert.Throws<EInvalidArgument>(() => M.SLNDepreciation(1000, 100, 0));
		}
	}
}
