// The token reader of TParser: symbols, strings ('...' runs and #n characters), integers
// ($hex too), floats with an optional type suffix (s, c or d), and single characters.
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	public partial class TParser
	{
		internal static bool IsLetter(byte C)
		{
			return C >= 65 && C < 91 || C >= 97 && C < 123 || C == 95;
		}

		internal static bool IsDigit(byte C)
		{
			return C >= 48 && C < 58;
		}

		// Reads the next token and gives its kind (toEOF at the end). A string is decoded in
		// place in the buffer, or into FWideStr when it holds a character past ASCII (toWString).
		public char NextToken()
		{
			SkipBlanks();
			int p = FSourcePtr;
			FTokenPtr = p;
			byte c = FBuffer[p];
			char Result;
			if (IsLetter(c))
			{
				do
					p++;
				while (IsLetter(FBuffer[p]) || IsDigit(FBuffer[p]));
				Result = Classes.toSymbol;
			}
			else if (c == 35 || c == 39)
			{
				StringBuilder wide = new StringBuilder();
				int s = p;
				Result = Classes.toString;
				while (true)
				{
					if (FBuffer[p] == 35)
					{
						p++;
						int code = 0;
						while (IsDigit(FBuffer[p]))
							code = code * 10 + FBuffer[p++] - 48;
						if (code > 127)
							Result = Classes.toWString;
						wide.Append((char)code);
						FBuffer[s++] = (byte)code;
					}
					else if (FBuffer[p] == 39)
					{
						p++;
						int run = s;
						while (true)
						{
							byte b = FBuffer[p];
							if (b == 0 || b == 10 || b == 13)
								Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidString"));
							if (b == 39)
							{
								if (FBuffer[p + 1] != 39)
									break;
								p++;
							}
							if (b > 127)
								Result = Classes.toWString;
							FBuffer[s++] = b;
							p++;
						}
						wide.Append(Borland.Delphi.Units.System.AnsiEncoding.GetString(FBuffer, run, s - run));
						p++;
					}
					else
						break;
				}
				FStringPtr = s;
				FWideStr = wide.ToString();
			}
			else if (c == 36)
			{
				do
					p++;
				while (IsDigit(FBuffer[p]) || FBuffer[p] >= 65 && FBuffer[p] < 71 || FBuffer[p] >= 97 && FBuffer[p] < 103);
				Result = Classes.toInteger;
			}
			else if (c == 45 || IsDigit(c))
			{
				p++;
				while (IsDigit(FBuffer[p]))
					p++;
				Result = Classes.toInteger;
				while (IsDigit(FBuffer[p]) || FBuffer[p] == 46 || FBuffer[p] == 101 || FBuffer[p] == 69 || FBuffer[p] == 43 || FBuffer[p] == 45)
				{
					p++;
					Result = Classes.toFloat;
				}
				byte suffix = FBuffer[p];
				if (suffix == 99 || suffix == 67 || suffix == 100 || suffix == 68 || suffix == 115 || suffix == 83)
				{
					Result = Classes.toFloat;
					FFloatType = (char)suffix;
					p++;
				}
				else
					FFloatType = '\0';
			}
			else
			{
				Result = (char)c;
				if (Result != Classes.toEOF)
					p++;
			}
			FSourcePtr = p;
			FToken = Result;
			return Result;
		}
	}
}
