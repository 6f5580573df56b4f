/*
 * Provides Delphi-style string, locale, file and directory-search helpers on top of .NET streams
 * and Win32 calls. Locale setup fills the shared SysLocale flags and the LeadBytes set. The ANSI
 * character-index helpers (CountChars, CharToByteLen, ByteToCharIndex, CharToByteIndex,
 * CharLength, NextCharIndex) read those two on every call, so InitSysLocale, or GetFormatSettings
 * which calls it, must run before them. File routines wrap a FileStream and mostly report failure
 * as -1 or an HResult rather than throwing. The search routines keep their state in a caller-owned
 * TSearchRec: FindFirst opens it, FindNext advances it and FindClose releases it.
 */
using Borland.Delphi;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
namespace Borland.Vcl.Units {
  public sealed partial class SysUtils {
    internal static void CountChars([In] AnsiString S, int MaxChars,  ref int CharCount,  ref int ByteCount)
    {
      int I;
      int C;
      int Len;
      
      Len = S.Data != null ? S.Data.Length : 0;
      // C starts at 1 because the character at I = 1 is counted before the loop moves past it.
      C = 1;
      I = 1;
      while (I < Len && C < MaxChars)
      {
        C++;
        // A lead byte starts a multibyte character, so NextCharIndex jumps over all of its bytes
        // instead of one.
        if (Borland.Delphi.Units.System.InSet(LeadBytes, S.Data[I - 1], 32))
        {
          I = NextCharIndex(S, I);
        }
        else
        {
          I++;
        };
      };
      if (C == MaxChars && I < Len && Borland.Delphi.Units.System.InSet(LeadBytes, S.Data[I - 1], 32))
      {
        I = NextCharIndex(S, I) - 1;
      };
      CharCount = C;
      ByteCount = I;
    }
    
    public static int CharToByteLen([In] AnsiString S, int MaxLen)
    {
      int Result;
      int CharCount = 0;
      
      Result = 0;
      // Zero or negative MaxLen gives 0. A larger MaxLen is clamped to the byte length first.
      if (MaxLen > 0)
      {
        if (MaxLen > (S.Data != null ? S.Data.Length : 0)) MaxLen = S.Data != null ? S.Data.Length : 0;
        // Outside a far-east locale every ANSI character is one byte, so the character count is
        // the byte count.
        if (SysLocale.FarEast)
        {
          CountChars(S, MaxLen, ref CharCount, ref Result);
          // CountChars may have moved to the end of a multibyte character, so the result is
          // clamped back to the data length.
          if (Result > (S.Data != null ? S.Data.Length : 0)) Result = S.Data != null ? S.Data.Length : 0;
        }
        else
        {
          Result = MaxLen;
        };
      };
      return Result;
    }
    
    /// <summary>
    /// UTF-16 overload: two bytes per char for min(length, MaxLen) chars. "abc" with MaxLen 5 gives
    /// 6, and with MaxLen 2 gives 4.
    /// </summary>
    public static int CharToByteLen([In] string S, int MaxLen)
    {
      int Result;
      
      if ( ( S == null ? 0 : S.Length ) > MaxLen)
      {
        Result = MaxLen << 1;
      }
      else
      {
        Result = ( S == null ? 0 : S.Length ) << 1;
      };
      return Result;
    }
    
    /// <summary>
    /// Returns the 1-based number of the character that contains byte Index, or 0 when Index is
    /// below 1 or past the data.
    /// </summary>
    public static int ByteToCharIndex([In] AnsiString S,  int Index)
    {
      int Result;
      int I;
      
      Result = 0;
      if (Index > 0)
      {
        if (Index <= (S.Data != null ? S.Data.Length : 0))
        {
          Result = Index;
          if (SysLocale.FarEast)
          {
            I = 1;
            Result = 0;
            if (I <= Index)
            {
              do
              {
                if (Borland.Delphi.Units.System.InSet(LeadBytes, S.Data[I - 1], 32))
                {
                  I = NextCharIndex(S, I);
                }
                else
                {
                  I++;
                };
                Result++;
              }
              while (!(I > Index));
            };
          };
        };
      };
      return Result;
    }
    
    /// <summary>
    /// Wide strings have one index per char, so the byte index and the character index are the
    /// same.
    /// </summary>
    public static int ByteToCharIndex([In] string S, int Index)
    {
      int Result;
      
      Result = Index;
      return Result;
    }
    
    /// <summary>
    /// Returns the 1-based byte position where character Index starts, or 0 if Index is out of
    /// range or the string has fewer characters.
    /// </summary>
    public static int CharToByteIndex([In] AnsiString S, int Index)
    {
      int Result;
      int C = 0;
      int B = 0;
      
      Result = 0;
      if (Index > 0)
      {
        if (Index <= (S.Data != null ? S.Data.Length : 0))
        {
          if (Index > 1 && SysLocale.FarEast)
          {
            // Counts the first Index-1 characters. B then sits on the last byte of character
            // Index-1, so B+1 is where character Index starts.
            CountChars(S, Index - 1, ref C, ref B);
            // If fewer than Index-1 characters exist, or they fill the whole string, character
            // Index does not exist and 0 is returned.
            if (C >= Index - 1 && B < (S.Data != null ? S.Data.Length : 0))
            {
              Result = B + 1;
            }
            else
            {
              Result = 0;
            };
          }
          else
          {
            // Index 1 always starts at byte 1, and single-byte locales map one to one.
            Result = Index;
          };
        };
      };
      return Result;
    }
    
    public static int CharToByteIndex([In] string S, int Index)
    {
      int Result;
      
      Result = Index;
      return Result;
    }
    
    /// <summary>
    /// Measures the byte length of the character at Index. The string is copied into an unmanaged
    /// ANSI buffer, and the distance from that character to the pointer CharNextA returns is the
    /// length.
    /// </summary>
    internal static int StrCharLength([In] AnsiString Str, int Index)
    {
      int Result = default(int);
      IntPtr P;
      IntPtr L;
      
      L = Marshal.StringToHGlobalAnsi(Borland.Delphi.Units.System.BytesToString(Str.Data));
      try
      {
        // Index is 1-based, so Index - 1 is the offset from the buffer start.
        P = new IntPtr(L.ToInt64() + Index - 1);
        Result = (int) (Windows.CharNextA(P).ToInt64() - P.ToInt64());
      }
      finally
      {
        // The unmanaged buffer is freed in finally, so it is released even if CharNextA throws.
        Marshal.FreeHGlobal(L);
      }
      return Result;
    }
    
    /// <summary>
    /// A character is one byte unless the locale is far-east and the byte at Index is in LeadBytes.
    /// Index must be within S.Data, since the byte is read before any check.
    /// </summary>
    public static int CharLength([In] AnsiString S, int Index)
    {
      int Result;
      
      Result = 1;
      if (SysLocale.FarEast && Borland.Delphi.Units.System.InSet(LeadBytes, S.Data[Index - 1], 32))
      {
        Result = StrCharLength(S, Index);
      };
      return Result;
    }
    
    /// <summary>
    /// The wide overload returns 2 for any S and Index.
    /// </summary>
    public static int CharLength([In] string S, int Index)
    {
      int Result;
      
      Result = 2;
      return Result;
    }
    
    /// <summary>
    /// Gives the index just past the character at Index, using the same lead-byte test as
    /// CharLength.
    /// </summary>
    public static int NextCharIndex([In] AnsiString S, int Index)
    {
      int Result;
      
      Result = Index + 1;
      if (SysLocale.FarEast && Borland.Delphi.Units.System.InSet(LeadBytes, S.Data[Index - 1], 32))
      {
        Result = Index + StrCharLength(S, Index);
      };
      return Result;
    }
    
    public static int NextCharIndex([In] string S, int Index)
    {
      int Result;
      
      Result = Index + 1;
      return Result;
    }
    
    /// <summary>
    /// Reads the locale's code page as text into a 7-char buffer and parses it. If the text is not
    /// an integer, StrToIntDef falls back to the system ANSI code page from GetACP.
    /// </summary>
    internal static int LCIDToCodePage(uint ALcid)
    {
      int Result;
      StringBuilder I;
      
      I = new StringBuilder( 7);
      Windows.GetLocaleInfo(ALcid, 4100, I, I.Capacity);
      Result = StrToIntDef(I.ToString(), (int) Windows.GetACP());
      return Result;
    }
    
    /// <summary>
    /// Fills the code-page info for the default locale, then adds every byte in each lead-byte
    /// range to the shared LeadBytes set. The set is only added to and never cleared here.
    /// </summary>
    internal static void FillLeadBytes([In] ref CodePageHolder G)
    {
      Windows.GetCPInfo((uint) LCIDToCodePage((uint) SysLocale.DefaultLCID), out G.AnsiCPInfo);
      {
        int N;
        int I = 0;
        // LeadByte holds inclusive [low, high] pairs, ended by a pair whose two bytes are both
        // zero. At most six pairs (I < 12) are read.
        for (; I < 12 && (G.AnsiCPInfo.LeadByte[I] | G.AnsiCPInfo.LeadByte[I + 1]) != 0; I += 2)
        {
          for (N = G.AnsiCPInfo.LeadByte[I]; N <= G.AnsiCPInfo.LeadByte[I + 1]; N++)
          {
            Borland.Delphi.Units.System.Include(ref LeadBytes, (byte) N, 32);
          }
        }
      }
    }
    
    /// <summary>
    /// Sets the SysLocale fields: English-US defaults first, then whatever the current thread
    /// culture gives, then the bidirectional and far-east flags.
    /// </summary>
    internal static void InitSysLocale()
    {
      CodePageHolder Holder;
      Holder = default(CodePageHolder);
      
      Holder.AnsiCPInfo.__Initialize__();
      SysLocale.DefaultLCID = 1033;
      SysLocale.PriLangID = 9 /*LANG_ENGLISH*/;
      SysLocale.SubLangID = 1 /*SUBLANG_ENGLISH_US*/;
      uint I_ = (uint) System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
      // A zero culture LCID leaves the default LCID in place.
      if (I_ != 0) SysLocale.DefaultLCID = (int) I_;
      // The low 16 bits of the LCID are split into a primary ID (low 10 bits) and a sub ID (upper
      // 6 bits). For 1033, 1033 & 1023 = 9 and 1033 >> 10 = 1, which match the defaults set above.
      ushort J =  (ushort) (I_);
      if (J != 0)
      {
        SysLocale.PriLangID = J & 1023;
        SysLocale.SubLangID = J >> 10;
      };
      // On this platform branch both flags are forced on and the lead bytes are loaded without
      // asking the system. Other platforms ask GetSystemMetrics and load lead bytes only when
      // far-east support is reported.
      if (Win32Platform == 2 /*VER_PLATFORM_WIN32_NT*/ && Win32MajorVersion > 4)
      {
        SysLocale.MiddleEast = true;
        SysLocale.FarEast = true;
        FillLeadBytes(ref Holder);
      }
      else
      {
        SysLocale.MiddleEast = Windows.GetSystemMetrics(74 /*SM_MIDEASTENABLED*/) != 0;
        SysLocale.FarEast = Windows.GetSystemMetrics(42 /*SM_DBCSENABLED*/) != 0;
        if (SysLocale.FarEast)
        {
          FillLeadBytes(ref Holder);
        };
      };
    }
    
    /// <summary>
    /// Refreshes the global format variables from the current thread culture. It calls
    /// InitSysLocale first, so it also resets the SysLocale flags and adds to LeadBytes.
    /// </summary>
    public static void GetFormatSettings()
    {
      int I;
      DateTimeFormatInfo dateTimeFormat;
      NumberFormatInfo numberFormat;
      
      InitSysLocale();
      numberFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
      CurrencyString = numberFormat.CurrencySymbol;
      CurrencyFormat = (byte)numberFormat.CurrencyPositivePattern;
      NegCurrFormat = (byte)numberFormat.CurrencyNegativePattern;
      ThousandSeparator = numberFormat.NumberGroupSeparator;
      DecimalSeparator = numberFormat.NumberDecimalSeparator;
      CurrencyDecimals = (byte)numberFormat.CurrencyDecimalDigits;
      
      dateTimeFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat;
      DateSeparator = dateTimeFormat.DateSeparator;
      // CLR date and time patterns are converted by ConvertClrDateTimeFormat before being stored
      // as Delphi format strings.
      ShortDateFormat = ConvertClrDateTimeFormat(dateTimeFormat.ShortDatePattern);
      LongDateFormat = ConvertClrDateTimeFormat(dateTimeFormat.LongDatePattern);
      
      TimeSeparator = dateTimeFormat.TimeSeparator;
      TimeAMString = dateTimeFormat.AMDesignator;
      TimePMString = dateTimeFormat.PMDesignator;
      
      ShortTimeFormat = ConvertClrDateTimeFormat(dateTimeFormat.ShortTimePattern);
      LongTimeFormat = ConvertClrDateTimeFormat(dateTimeFormat.LongTimePattern);
      
      // The target arrays are 0-based, so I - 1 is the index. .NET month-name arrays have 13
      // entries, and only the first 12 are copied.
      for (I = 1; I <= 12; ++ I)
      {
        ShortMonthNames[I - 1] = dateTimeFormat.AbbreviatedMonthNames[I - 1];
        LongMonthNames[I - 1] = dateTimeFormat.MonthNames[I - 1];
      };
      
      for (I = 1; I <= 7; ++ I)
      {
        ShortDayNames[I - 1] = dateTimeFormat.AbbreviatedDayNames[I - 1];
        LongDayNames[I - 1] = dateTimeFormat.DayNames[I - 1];
      };
      ListSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
    }
    
    /// <summary>
    /// Fills the caller's record from a locale instead of the globals. An LCID that Windows reports
    /// as not installed falls back to the current thread culture. Unlike GetFormatSettings, it
    /// leaves SysLocale and LeadBytes unchanged.
    /// </summary>
    public static void GetLocaleFormatSettings(int LCID,  ref TFormatSettings FormatSettings) {
      int LocalLCID;
      System.Globalization.CultureInfo locale;
      if (Windows.IsValidLocale((uint) LCID, 1 /*LCID_INSTALLED*/) != 0)
      {
        LocalLCID = LCID;
      }
      else
      {
        LocalLCID = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
      };
      locale = new System.Globalization.CultureInfo(LocalLCID);
      FormatSettings.CurrencyString = locale.NumberFormat.CurrencySymbol;
      FormatSettings.CurrencyFormat = (byte)locale.NumberFormat.CurrencyPositivePattern;
      FormatSettings.NegCurrFormat = (byte)locale.NumberFormat.CurrencyNegativePattern;
      FormatSettings.ThousandSeparator = locale.NumberFormat.NumberGroupSeparator;
      FormatSettings.DecimalSeparator = locale.NumberFormat.NumberDecimalSeparator;
      FormatSettings.CurrencyDecimals = (byte)locale.NumberFormat.CurrencyDecimalDigits;

      FormatSettings.DateSeparator = locale.DateTimeFormat.DateSeparator;
      FormatSettings.ShortDateFormat = ConvertClrDateTimeFormat(locale.DateTimeFormat.ShortDatePattern);
      FormatSettings.LongDateFormat = ConvertClrDateTimeFormat(locale.DateTimeFormat.LongDatePattern);
      
      FormatSettings.TimeSeparator = locale.DateTimeFormat.TimeSeparator;
      FormatSettings.TimeAMString = locale.DateTimeFormat.AMDesignator;
      FormatSettings.TimePMString = locale.DateTimeFormat.PMDesignator;

      FormatSettings.ShortTimeFormat = ConvertClrDateTimeFormat(locale.DateTimeFormat.ShortTimePattern);
      FormatSettings.LongTimeFormat = ConvertClrDateTimeFormat(locale.DateTimeFormat.LongTimePattern);
  
      {
        int I;
        for (I = 1; I <= 12; ++ I)
        {
          FormatSettings.ShortMonthNames[I - 1] = locale.DateTimeFormat.AbbreviatedMonthNames[I-1];
          FormatSettings.LongMonthNames[I - 1] = locale.DateTimeFormat.MonthNames[I - 1];
        };
        
        for (I = 1; I <= 7; ++ I)
        {
          FormatSettings.ShortDayNames[I - 1] = locale.DateTimeFormat.AbbreviatedDayNames[I-1];
          FormatSettings.LongDayNames[I - 1] = locale.DateTimeFormat.DayNames[I - 1];
        };
      }
      
      FormatSettings.ListSeparator = locale.TextInfo.ListSeparator;
    }
    
    /// <summary>
    /// Opens an existing file. The low two bits of Mode index AccessModes and bits 4–7 index
    /// FileShareModes. A low-bit value of 3 returns null without opening anything.
    /// </summary>
    public static FileStream FileOpen([In] string FileName, uint Mode)
    {
      FileStream Result;
      
      Result = null;
      if ((Mode & 3) <= 2 && ((Mode & 240) >> 4) <= 64)
      {
        // FileMode.Open never creates the file, so File.Open throws for a missing file instead of
        // returning null.
        Result = System.IO.File.Open(FileName, FileMode.Open, AccessModes[(int) Mode & 3], FileShareModes[((int) Mode & 240) >> 4]);
      };
      return Result;
    }
    
    public static FileStream FileCreate([In] string FileName)
    {
      FileStream Result;
      
      // FileMode.Create truncates a file that already exists.
      Result = System.IO.File.Open(FileName, FileMode.Create);
      return Result;
    }
    
    public static FileStream FileCreate([In] string FileName, int Rights)
    {
      FileStream Result;
      
      Result = System.IO.File.Open(FileName, FileMode.Create);
      return Result;
    }
    
    /// <summary>
    /// Count is clamped to the buffer length. A null handle or zero count returns -1. Otherwise
    /// Stream.Read's count is returned, which can be smaller than Count and is 0 at end of file.
    /// </summary>
    public static int FileRead(FileStream Handle,  ref byte[] Buffer, uint Count)
    {
      int Result;
      
      if (Count > (Buffer != null ? Buffer.Length : 0)) Count = (uint) (Buffer != null ? Buffer.Length : 0);
      if (Handle != null && Count > 0)
      {
        Result = Handle.Read(Buffer, 0, (int) Count);
      }
      else
      {
        Result = -1;
      };
      return Result;
    }
    
    /// <summary>
    /// Each typed overload requires Count to equal the type's byte size, otherwise it returns -1
    /// and leaves Buffer unchanged. Bytes go into a zeroed temp array and are converted with
    /// BitConverter in machine byte order.
    /// </summary>
    public static int FileRead(FileStream Handle,  ref bool Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 1)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        // Buffer is assigned whatever the inner read returned, so on -1 or a short read the
        // missing bytes convert as zeros.
        Buffer = System.BitConverter.ToBoolean(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref char Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToChar(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref double Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 8)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToDouble(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref float Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToSingle(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref int Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToInt32(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref uint Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToUInt32(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref short Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToInt16(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref ushort Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToUInt16(Temp, 0);
      };
      return Result;
    }
    
    public static int FileRead(FileStream Handle,  ref long Buffer, uint Count)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      if (Count != 8)
      {
        Result = -1;
      }
      else
      {
        Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
        Result = FileRead(Handle, ref Temp, Count);
        Buffer = System.BitConverter.ToInt64(Temp, 0);
      };
      return Result;
    }
    
    /// <summary>
    /// Reads Count bytes. With IsWide they are decoded as UTF-16 little-endian, otherwise they go
    /// through StringOf. The whole temp array is decoded, so bytes not filled by a short read stay
    /// zero and end up in the string.
    /// </summary>
    public static int FileRead(FileStream Handle,  ref string Buffer, uint Count, bool IsWide = false)
    {
      int Result;
      byte[] Temp = default(byte[]);
      
      Temp = new byte[(int) ((int) Count < 0 ? 0 : Count)];
      Result = FileRead(Handle, ref Temp, Count);
      if (IsWide)
      {
        Buffer = Encoding.Unicode.GetString(Temp, 0, Temp != null ? Temp.Length : 0);
      }
      else
      {
        Buffer = Borland.Delphi.Units.System.StringOf(Temp);
      };
      return Result;
    }
    
    /// <summary>
    /// Count is clamped the same way as FileRead. The result is how far the stream position moved,
    /// not Count itself.
    /// </summary>
    public static int FileWrite(FileStream Handle, [In] byte[] Buffer, uint Count)
    {
      int Result;
      long f;
      
      if (Count > (Buffer != null ? Buffer.Length : 0)) Count = (uint) (Buffer != null ? Buffer.Length : 0);
      if (Handle != null && Count > 0)
      {
        f = Handle.Position;
        Handle.Write(Buffer, 0, (int) Count);
        Result = (int) (Handle.Position - f);
      }
      else
      {
        Result = -1;
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] bool Buffer, uint Count)
    {
      int Result;
      
      if (Count != 1)
      {
        Result = -1;
      }
      else
      {
        // The typed write overloads check Count against the type's size and then write the
        // BitConverter bytes, in machine byte order.
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] char Buffer, uint Count)
    {
      int Result;
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] double Buffer, uint Count)
    {
      int Result;
      
      if (Count != 8)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] float Buffer, uint Count)
    {
      int Result;
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] int Buffer, uint Count)
    {
      int Result;
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] uint Buffer, uint Count)
    {
      int Result;
      
      if (Count != 4)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] short Buffer, uint Count)
    {
      int Result;
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] ushort Buffer, uint Count)
    {
      int Result;
      
      if (Count != 2)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    public static int FileWrite(FileStream Handle, [In] long Buffer, uint Count)
    {
      int Result;
      
      if (Count != 8)
      {
        Result = -1;
      }
      else
      {
        Result = FileWrite(Handle, BitConverter.GetBytes(Buffer), Count);
      };
      return Result;
    }
    
    /// <summary>
    /// Count is a byte count. A wide string of n chars needs Count 2n, and a smaller Count writes a
    /// truncated prefix.
    /// </summary>
    public static int FileWrite(FileStream Handle, [In] string Buffer, uint Count, bool IsWide = false)
    {
      int Result;
      
      if (IsWide)
      {
        Result = FileWrite(Handle, Encoding.Unicode.GetBytes(Buffer), Count);
      }
      else
      {
        AnsiString AnsiBuffer = default(AnsiString);
        // The string is converted to single-byte data with StringToBytes before the byte overload
        // writes it.
        AnsiBuffer.Data = Borland.Delphi.Units.System.StringToBytes(Buffer);
        Result = FileWrite(Handle, Borland.Delphi.Units.System.BytesOf(AnsiBuffer), Count);
      };
      return Result;
    }
    
    public static int FileSeek(FileStream Handle, int Offset, int Origin)
    {
      int Result;
      
      // The 64-bit position is cast to int, so positions beyond the int range come back truncated.
      Result = (int) FileSeek(Handle, (long) Offset, Origin);
      return Result;
    }
    
    public static long FileSeek(FileStream Handle, [In] long Offset, int Origin)
    {
      long Result;
      
      // Origin is an index into SeekOrigins. Seek returns the new absolute position.
      Result = Handle.Seek(Offset, SeekOrigins[Origin]);
      return Result;
    }
    
    public static void FileClose(FileStream Handle)
    {
      Handle.Close();
    }
    
    /// <summary>
    /// Returns the DOS-packed write time of the stream's file, or -1 for a null handle.
    /// </summary>
    public static int FileGetDate(FileStream Handle)
    {
      int Result;
      
      if (Handle == null)
      {
        Result = -1;
      }
      else
      {
        Result = FileAge(Handle.Name);
      };
      return Result;
    }
    
    /// <summary>
    /// Returns 0 on success. On any exception it returns that exception's HResult, and
    /// CurrentException is set only around the HResult call.
    /// </summary>
    public static int FileSetDate([In] string FileName, TDateTime ATimeStamp)
    {
      int Result = 0;
      try
      {
        System.IO.File.SetLastWriteTime(FileName, (DateTime) ATimeStamp);
      }
      catch (Exception E) {
        Borland.Delphi.Units.System.CurrentException = E;
        Result = ExceptionHelper.HResult(E);
        Borland.Delphi.Units.System.CurrentException = null;
      };
      return Result;
    }
    
    /// <summary>
    /// Age is a DOS-packed date and time, unpacked by FileDateToDateTime.
    /// </summary>
    public static int FileSetDate([In] string FileName, int Age)
    {
      int Result;
      
      Result = FileSetDate(FileName, FileDateToDateTime(Age));
      return Result;
    }
    
    public static int FileSetDate(FileStream Handle, int Age)
    {
      int Result;
      
      if (Handle == null)
      {
        Result = -1;
      }
      else
      {int R;
        string fileName = Handle.Name;
        R = FileSetDate(fileName, FileDateToDateTime(Age));
        Result = R;
      };
      return Result;
    }
    
    /// <summary>
    /// Skips entries whose attributes overlap ExcludeAttr, then copies the current entry into F.
    /// Returns 0, or the last Win32 error if the search runs out first.
    /// </summary>
    internal static int FindMatchingFile( ref TSearchRec F)
    {
      int Result;
      _FILETIME LocalFileTime;
      ushort DosDate;ushort DosTime;
      
      while (((int) F.FindData.dwFileAttributes & F.ExcludeAttr) != 0)
      {
        if (Windows.FindNextFile(F.FindHandle, out F.FindData) == 0)
        {
          return Borland.Delphi.Units.System.GetLastError();
        };
      };
      Windows.FileTimeToLocalFileTime(ref F.FindData.ftLastWriteTime, out LocalFileTime);
      Windows.FileTimeToDosDateTime(ref LocalFileTime, out DosDate, out DosTime);
      // Packs the local write time as a DOS value, with the date in the high 16 bits and the time
      // in the low 16 bits.
      F.Time = DosTime | (DosDate << 16);
      // The 64-bit size is built from the high and low 32-bit halves.
      F.Size = (long) F.FindData.nFileSizeLow | ((long) F.FindData.nFileSizeHigh << 32);
      F.Attr = (int) F.FindData.dwFileAttributes;
      F.Name = F.FindData.cFileName;
      Result = 0;
      return Result;
    }
    
    public static int FindFirst([In] string Path, int Attr,  ref TSearchRec F)
    {
      int Result;
      
      // Hidden, system and directory entries are excluded unless Attr asks for them. Attr 0
      // excludes all three, and other attribute bits never exclude anything.
      F.ExcludeAttr = ~Attr & 22 /*faHidden | faSysFile | faDirectory*/;
      F.FindHandle = Windows.FindFirstFile(Path, out F.FindData);
      if (F.FindHandle != -1)
      {
        Result = FindMatchingFile(ref F);
        if (Result != 0)
        {
          // When the first match fails, the handle is closed here, so the caller gets a closed
          // record alongside the error code.
          FindClose(ref F);
        };
      }
      else
      {
        Result = Borland.Delphi.Units.System.GetLastError();
      };
      return Result;
    }
    
    public static int FindNext( ref TSearchRec F)
    {
      int Result;
      
      // F must come from a successful FindFirst. The new entry still goes through the same
      // exclusion filter.
      if (Windows.FindNextFile(F.FindHandle, out F.FindData) != 0) {
        Result = FindMatchingFile(ref F);
      }
      else {
        Result = Borland.Delphi.Units.System.GetLastError();
      };
      return Result;
    }
    
    /// <summary>
    /// Setting the handle to -1 makes repeated calls harmless.
    /// </summary>
    public static void FindClose( ref TSearchRec F)
    {
      if (F.FindHandle != -1)
      {
        Windows.FindClose(F.FindHandle);
        F.FindHandle = -1;
      };
    }
    
    public static bool FileExists([In] string FileName)
    {
      bool Result;
      
      Result = System.IO.File.Exists(FileName);
      return Result;
    }
    
    /// <summary>
    /// Unpacks a DOS date and time. Date bits are year-1980 (7), month (4), day (5). Time bits are
    /// hour (5), minute (6), seconds/2 (5). Seconds are doubled, so only even values come back.
    /// </summary>
    public static TDateTime FileDateToDateTime(int FileDate)
    {
      TDateTime Result;
      ushort T;ushort D;
      
      T = (ushort) ((uint) FileDate & 65535u);
      D = (ushort) (FileDate >> 16);
      Result = (TDateTime) (EncodeDate((ushort) ((D >> 9) + 1980), (ushort) (D >> 5 & 15), (ushort) (D & 31u)) + EncodeTime((ushort) (T >> 11), (ushort) (T >> 5 & 63), (ushort) ((T & 31) << 1), 0));
      return Result;
    }
    
    /// <summary>
    /// Packs into the DOS layout, giving 0 for years outside 1980–2107. Example: 2000-01-02
    /// 10:30:20 gives T = 10|(30&lt;&lt;5)|(10&lt;&lt;11) = 21450 and D =
    /// 2|(1&lt;&lt;5)|(20&lt;&lt;9) = 10274, so the result is 21450 + 10274·65536.
    /// </summary>
    public static int DateTimeToFileDate(TDateTime ADateTime)
    {
      int Result;
      ushort D;ushort T;ushort Year = 0;ushort Month = 0;ushort Day = 0;
      ushort Hour = 0;ushort Min = 0;ushort Sec = 0;ushort MSec = 0;
      
      DecodeDate(ADateTime, ref Year, ref Month, ref Day);
      if (Year < 1980 || Year > 2107)
      {
        Result = 0;
      }
      else
      {
        DecodeTime(ADateTime, ref Hour, ref Min, ref Sec, ref MSec);
        T = (ushort) (Sec >> 1 | (Min << 5) | (Hour << 11));
        D = (ushort) (Day | (Month << 5) | ((Year - 1980) << 9));
        Result = T + (D << 16);
      };
      return Result;
    }
    
    /// <summary>
    /// Returns -1 if the file is missing, otherwise the DOS-packed last write time, which has
    /// 2-second resolution and the 1980–2107 range.
    /// </summary>
    public static int FileAge([In] string FileName)
    {
      int Result;

      if (!System.IO.File.Exists(FileName)) {
        Result = -1;
      }
      else {
        Result = DateTimeToFileDate((TDateTime) System.IO.File.GetLastWriteTime(FileName).ToOADate());
      }
      return Result;
    }
    
    /// <summary>
    /// Returns the write time as a TDateTime without DOS packing, so it has no 2-second rounding or
    /// year limit. When the file is missing it returns false and the default value.
    /// </summary>
    public static bool FileAge([In] string FileName,  out TDateTime FileDateTime)
    {
      bool Result;

      Result = System.IO.File.Exists(FileName);
      if (Result) {
        FileDateTime = (TDateTime) System.IO.File.GetLastWriteTime(FileName);
      }
      else {
        FileDateTime = default(TDateTime);
      }
      return Result;
    }
    
    public static int FileGetAttr([In] string FileName)
    {
      int Result;
      FileInfo fInfo;
      
      fInfo = new FileInfo(FileName);
      // The FileAttributes flags are returned as their raw integer value.
      Result = (int) fInfo.Attributes;
      return Result;
    }
    
    /// <summary>
    /// Returns 0 on success or the HResult of the exception, handling CurrentException the same way
    /// as FileSetDate.
    /// </summary>
    public static int FileSetAttr([In] string FileName, int Attr)
    {
      int Result;
      
      try
      {
        var V = new FileInfo(FileName);
        V.Attributes = (FileAttributes) Attr;
        Result = 0;
      }
      catch (Exception E) {
        Borland.Delphi.Units.System.CurrentException = E;
        Result = ExceptionHelper.HResult(E);
        Borland.Delphi.Units.System.CurrentException = null;
      };
      return Result;
    }
    
    public static bool FileIsReadOnly([In] string FileName)
    {
      bool Result;int F;
      FileInfo fInfo;
      
      fInfo = new FileInfo(FileName);
      F = (int) fInfo.Attributes;
      // Only the faReadOnly bit of the raw attribute value is tested.
      Result = (F & faReadOnly) != 0;
      return Result;
    }
  }
}
