// Delphi's TDateTime: the days since 1899-12-30 in the integral part and the time of day
// in the fraction (an OLE Automation date; before 1899-12-30 the fraction still counts
// forward from midnight, so -1.25 is 1899-12-29 06:00).
using System;
using System.Globalization;
using Borland.Vcl;
using Borland.Vcl.Units;
using Math = System.Math;

namespace Borland.Delphi
{
	public partial struct TDateTime
	{
		/// <summary>
		/// The implicit conversions to and from double copy this number unchanged and check no
		/// range. A value outside FromOADate's range only fails once it is converted to DateTime.
		/// </summary>
		public double Value;
		/// <summary>
		/// 24 * 60 * 60 * 1000, the number of milliseconds in a day.
		/// </summary>
		const double MSecsPerDay = 86400000.0;

		public static implicit operator TDateTime(double A) { TDateTime R; R.Value = A; return R; }
		public static implicit operator double(TDateTime A) { return A.Value; }
		public static explicit operator DateTime(TDateTime A) { return DateTime.FromOADate(A.Value); }
		public static explicit operator TDateTime(DateTime A) { return A.ToOADate(); }

		// 0100-01-01 00:00 and 9999-12-31 23:59:59.999, the range of a TDateTime.
		public static TDateTime MinValue() { return -657434.0; }
		/// <summary>
		/// 2958465 is the last day. Adding 86399999 / 86400000 puts the value one millisecond
		/// before the next midnight.
		/// </summary>
		public static TDateTime MaxValue() { return 2958465.0 + (MSecsPerDay - 1) / MSecsPerDay; }

		public static TDateTime Now() { return DateTime.Now.ToOADate(); }
		public static TDateTime TheDate() { return DateTime.Today.ToOADate(); }
		/// <summary>
		/// Milliseconds since midnight over a day's milliseconds, so 06:00 gives 21600000 /
		/// 86400000 = 0.25.
		/// </summary>
		public static TDateTime TheTime() { return DateTime.Now.TimeOfDay.TotalMilliseconds / MSecsPerDay; }
		public static ushort TheYear() { return (ushort)DateTime.Now.Year; }

		public static TDateTime Parse(string S, IFormatProvider Provider)
		{
			return (TDateTime)DateTime.Parse(S, Provider);
		}

		public static TDateTime Parse(string S, IFormatProvider Provider, DateTimeStyles Styles)
		{
			return (TDateTime)DateTime.Parse(S, Provider, Styles);
		}

		public static bool IsLeapYear(ushort Year)
		{
			// Gregorian rule: 1900 is divisible by 100 but not by 400, so it gives false, while
			// 2000 gives true.
			return Year % 4 == 0 && (Year % 100 != 0 || Year % 400 == 0);
		}

		public static bool TryEncodeDate(ushort Year, ushort Month, ushort Day, out TDateTime Date)
		{
			// The year and month are tested first, and && stops before DateTime.DaysInMonth, which
			// throws for a year outside 1..9999 or a month outside 1..12.
			bool Result = Year >= 1 && Year <= 9999 && Month >= 1 && Month <= 12 && Day >= 1 &&
				Day <= DateTime.DaysInMonth(Year, Month);
			// The out parameter must be assigned, so a failed encode yields 0.0.
			Date = Result ? new DateTime(Year, Month, Day).ToOADate() : 0.0;
			return Result;
		}

		public static TDateTime EncodeDate(ushort Year, ushort Month, ushort Day)
		{
			TDateTime Result;
			if (!TryEncodeDate(Year, Month, Day, out Result))
				throw new EConvertError(Units.System.LoadResString(typeof(SysConst), SysConst.SDateEncodeError));
			return Result;
		}

		public static bool TryEncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec, out TDateTime Time)
		{
			bool Result = Hour < 24 && Min < 60 && Sec < 60 && MSec < 1000;
			// The sum is built in int before the division. 12:30:00.000 gives 45000000 / 86400000
			// ≈ 0.5208, and the largest sum, 86399999, fits easily.
			Time = Result ? (((Hour * 60 + Min) * 60 + Sec) * 1000 + MSec) / MSecsPerDay : 0.0;
			return Result;
		}

		public static TDateTime EncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec)
		{
			TDateTime Result;
			if (!TryEncodeTime(Hour, Min, Sec, MSec, out Result))
				throw new EConvertError(Units.System.LoadResString(typeof(SysConst), SysConst.STimeEncodeError));
			return Result;
		}

		public static void DecodeDate(TDateTime ADateTime, out ushort Year, out ushort Month, out ushort Day)
		{
			DateTime D = (DateTime)ADateTime;
			Year = (ushort)D.Year;
			Month = (ushort)D.Month;
			Day = (ushort)D.Day;
		}

		// Also gives the day of the week (1 = Sunday ... 7 = Saturday); true in a leap year.
		public static bool DecodeDate(TDateTime ADateTime, out ushort Year, out ushort Month, out ushort Day, out ushort DOW)
		{
			DecodeDate(ADateTime, out Year, out Month, out Day);
			DOW = (ushort)ADateTime.DayOfWeek();
			return IsLeapYear(Year);
		}

		public static void DecodeTime(TDateTime ADateTime, out ushort Hour, out ushort Min, out ushort Sec, out ushort MSec)
		{
			// Decoding goes through DateTime, so a negative number still yields its time forward
			// from midnight: -1.25 gives 06:00.
			TimeSpan T = ((DateTime)ADateTime).TimeOfDay;
			Hour = (ushort)T.Hours;
			Min = (ushort)T.Minutes;
			Sec = (ushort)T.Seconds;
			MSec = (ushort)T.Milliseconds;
		}

		/// <summary>
		/// Rounds toward zero, so -1.25 gives -1 and 2.75 gives 2.
		/// </summary>
		public long Trunc() { return (long)Math.Truncate(Value); }

		// The fraction: the time of day, negative for a date before 1899-12-30.
		public TDateTime Time() { return Value - Math.Truncate(Value); }

		// 1 = Sunday ... 7 = Saturday.
		public int DayOfWeek() { return (int)((DateTime)this).DayOfWeek + 1; }

		// The same day and time NumberOfMonths later; the day is cut to the last of a shorter month.
		public TDateTime AddMonth(int NumberOfMonths)
		{
			// DateTime.AddMonths clamps the day, so the 31st plus one month lands on the 30th of a
			// 30-day month.
			return (TDateTime)((DateTime)this).AddMonths(NumberOfMonths);
		}

		public TDateTime ReplaceTime(TDateTime NewTime)
		{
			// Takes the whole days of this value and the absolute time fraction of NewTime, so a
			// negative NewTime still supplies a forward time of day.
			return Join(Trunc(), NewTime.Time());
		}

		public TDateTime ReplaceDate(TDateTime NewDate)
		{
			return Join(NewDate.Trunc(), Time());
		}

		static TDateTime Join(long ADate, double ATime)
		{
			// Before day 0 the OLE number subtracts the time, so the fraction takes the date's
			// sign. Date -1 with time 0.25 gives -1.25, which is 06:00 on that day, and date 3
			// gives 3.25.
			return ADate >= 0 ? ADate + Math.Abs(ATime) : ADate - Math.Abs(ATime);
		}

		public string ToString(string Format, IFormatProvider Provider)
		{
			return ((DateTime)this).ToString(Format, Provider);
		}

		public override string ToString()
		{
			// Formats with the current culture's default pattern.
			return ((DateTime)this).ToString();
		}
	}
}
