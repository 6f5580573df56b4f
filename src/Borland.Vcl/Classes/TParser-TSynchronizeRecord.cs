/*
 * Tokenizes text read from a TStream through a 4096-byte sliding buffer, and declares two small
 * companion types, EThread and TSynchronizeRecord. TParser's constructor allocates the buffer and
 * reads the first token. SkipBlanks and ReadBuffer refill the buffer whenever they reach the zero
 * byte kept at FSourceEnd, moving unread bytes to the front and adding the shift to FOrigin so
 * SourcePos stays an absolute offset. Token accessors read the span starting at FTokenPtr in that
 * shared buffer, so their results hold only until the next read. Errors pass through ErrorStr,
 * which lets the OnError handler mark them handled before an EParserError is thrown with the
 * current line.
 */
using Borland.Delphi.Units;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;
using AnsiString = System.String;

namespace Borland.Vcl
{
		[TUnitName("Borland.Vcl.Classes")]
		public partial class TParser : IDisposable
		{
			internal TStream FStream;
			/// <summary>
			/// Count of bytes dropped from the front of the buffer by refills, so FOrigin plus a
			/// buffer index gives an offset from where parsing began.
			/// </summary>
			internal int     FOrigin;
			internal byte[]  FBuffer;
			/// <summary>
			/// FBufPtr marks the end of the bytes read into FBuffer, and FBufEnd is its capacity.
			/// FSourcePtr is the scan position, and FSourceEnd is where the zero sentinel sits.
			/// </summary>
			internal int     FBufPtr;
			internal int     FBufEnd;
			internal int     FSourcePtr;
			internal int     FSourceEnd;
			internal int     FTokenPtr;
			/// <summary>
			/// End of the text of a token of kind 2, which TokenString uses in place of FSourcePtr.
			/// </summary>
			internal int     FStringPtr;
			internal int     FSourceLine;
			/// <summary>
			/// Holds the real byte that the sentinel zero overwrote at FSourceEnd, so ReadBuffer
			/// can put it back.
			/// </summary>
			internal byte    FSaveChar;
			internal char    FToken;
			internal char    FFloatType;
			internal string  FWideStr;
			internal TParserErrorEvent  FOnError;

			protected internal bool Disposed_;

			/// <summary>
			/// Keeps the unconsumed tail, fills the rest from the stream and puts a zero sentinel
			/// at the end of the scannable text. For example, with FSourcePtr 4000 and FBufPtr
			/// 4096, FOrigin grows by 4000, 96 bytes move to index 0 and up to 4000 new bytes are
			/// read after them.
			/// </summary>
			internal void ReadBuffer()
			{
				FOrigin += FSourcePtr;
				// The saved byte must be restored before the tail is moved, or the sentinel zero
				// would be copied into the text.
				FBuffer[FSourceEnd] = FSaveChar;
				int count = FBufPtr - FSourcePtr;
				if (count != 0)
					Array.Copy(FBuffer, FSourcePtr, FBuffer, 0, count);
				FBufPtr = count;
				FBufPtr += FStream.Read(ref FBuffer, FBufPtr, FBufEnd - FBufPtr);
				FSourcePtr = 0;
				FSourceEnd = FBufPtr;
				// A full buffer may end mid-line, so scanning is cut back to the line start that
				// LineStart reports. If that is 0, the whole buffer is one line and a
				// line-too-long error is raised.
				if (FSourceEnd == FBufEnd)
				{
					FSourceEnd = Borland.Vcl.Units.Classes.LineStart(FBuffer, FSourceEnd - 2);
					if (FSourceEnd == 0)
						Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SLineTooLong"));
				}
				// The byte at the new end is saved and replaced by 0, which SkipBlanks and the
				// token scanner treat as the signal to refill.
				FSaveChar = FBuffer[FSourceEnd];
				FBuffer[FSourceEnd] = 0;
			}

			/// <summary>
			/// Advances FSourcePtr past spaces and control bytes, counting each newline byte (10)
			/// into FSourceLine. It stops at the first byte of 33 or more. A zero byte triggers a
			/// refill, and if the byte is still zero afterwards the input is exhausted and the
			/// method returns with FSourcePtr on that zero.
			/// </summary>
			internal void SkipBlanks()
			{
                while (true)
                {
                    byte num = FBuffer[FSourcePtr];
                    if (num == 0)
                    {
                        ReadBuffer();
                        if (FBuffer[FSourcePtr] == 0)
                            return;
                        continue;
                    }
                    if (num == 10)
                        FSourceLine++;
                    else if (num >= 33)
                        return;
                    FSourcePtr++;
                }
			}

			/// <summary>
			/// Column of the current token, found as its buffer index minus the buffer index where
			/// its line starts.
			/// </summary>
			protected internal int GetLinePos()
            {
                int result;
                result = FTokenPtr - (Borland.Vcl.Units.Classes.LineStart(FBuffer, FTokenPtr));
                return result;
			}

			/// <summary>
			/// Leaves Token holding the first token as soon as construction ends.
			/// </summary>
			public TParser(TStream Stream, [DefaultParameterValue(null)] TParserErrorEvent AOnError)
			{
				FStream = Stream;
                byte[] newBuffer = new byte[4096];
                // Copies at most 4096 bytes of any buffer already assigned into the new one.
                byte[] oldBuffer = FBuffer;
                if (oldBuffer != null)
                {
                    int count = oldBuffer.Length;
                    if (count > 4096)
                        count = 4096;
                    if (count > 0)
                        Array.Copy(oldBuffer, newBuffer, count);
                }
                FBuffer = newBuffer;
				// A zero at index 0 makes the first scan see the sentinel at once and call
				// ReadBuffer.
				FBuffer[0] = 0;
				FBufPtr = 0;
				FBufEnd = 4096;
				FSourcePtr = 0;
				FSourceEnd = 0;
				FTokenPtr = 0;
				FSourceLine = 1;
				// The handler is set before NextToken, so an error in the first token already
				// reaches it.
				FOnError = AOnError;
				NextToken();
			}

			/// <summary>
			/// Rewinds the stream so its position is the start of the current token. For example,
			/// with FBufPtr 1000 and FTokenPtr 980 it seeks by -20. Disposed_ ensures the seek
			/// happens at most once.
			/// </summary>
			public virtual void Dispose()
			{
				if (!Disposed_)
				{
					if ((FBuffer != null ? FBuffer.Length : 0) > 0)
						FStream.Seek(FTokenPtr - (FBufPtr), TSeekOrigin.soCurrent);
					Disposed_ = true;
				}
			}

            /// <summary>
            /// Raises an error unless the current token equals T. Kinds 1, 2/5 and 3/4 get the
            /// identifier, string and number messages; any other T is reported as an expected
            /// character. If a handler marks the error handled, the method simply returns.
            /// </summary>
            public void CheckToken(char T)
            {
                if (Token != T)
                {
                    switch (T)
                    {
                        case '\x0001':
                            Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SIdentifierExpected"));
                            break;

                        case '\x0002':
                        case '\x0005':
                            Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SStringExpected"));
                            break;

                        case '\x0003':
                        case '\x0004':
                            Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SNumberExpected"));
                            break;

                        default:
                            ErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SCharExpected"), new object[] { T });
                            break;
                    }
                }
            }

            /// <summary>
            /// Succeeds only for an identifier token whose text matches S without regard to case.
            /// </summary>
            public void CheckTokenSymbol([In] string S)
            {
                if (!TokenSymbolIs(S))
                    ErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SSymbolExpected"), new object[] { S });
            }

            public void Error([In] AnsiString Ident)
            {
                ErrorStr(Ident);
            }

            /// <summary>
            /// Ident is used as a format string, and the formatted text is what gets reported.
            /// </summary>
            public void ErrorFmt([In] AnsiString Ident, [In] params object[] Args)
            {
                ErrorStr(SysUtils.Format(Ident, Args));
            }

            /// <summary>
            /// Handled starts false, and only the OnError handler can set it true. When it does, no
            /// exception is thrown and the caller continues past the error. Otherwise the message
            /// and FSourceLine are formatted into an EParserError.
            /// </summary>
            public void ErrorStr([In] AnsiString Message)
            {
                bool Handled = false;
                if (FOnError != null)
                    FOnError(this, Message, ref Handled);
                if (!Handled)
                    throw EParserError.CreateFmt(EParserError.EParserErrorMetaclass.Prototype, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SParseError"), new object[] { Message, FSourceLine });
            }

            /// <summary>
            /// Decodes hex digits from the buffer into Stream in chunks of up to 256 bytes until a
            /// '}' byte (125) is reached, then reads the token that follows.
            /// </summary>
            public unsafe void HexToBinary(TStream Stream)
            {
                int count;
                byte[] Buf = new byte[256];
                SkipBlanks();
                while (FBuffer[FSourcePtr] != 125)
                {
                    count = Borland.Vcl.Units.Classes.HexToBin(FBuffer, FSourcePtr, Buf, 0, 256);
                    // A zero count means no hex pair could be read. In that case it returns after
                    // the error, without calling NextToken, if the error was handled.
                    if (count == 0)
                    {
                        Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidBinary"));
                        return;
                    }
                    Stream.Write(Buf, count);
                    // Each output byte consumes two hex characters, so a 256-byte chunk advances
                    // the scan by 512.
                    FSourcePtr += count << 1;
                    SkipBlanks();
                }
                NextToken();
            }

            /// <summary>
            /// Offset of the current token measured from the start of parsing, valid across refills
            /// because FOrigin holds the dropped bytes.
            /// </summary>
            public int SourcePos()
            {
                int result;
                result = FOrigin + FTokenPtr;
                return result;
            }

            /// <summary>
            /// Requires an identifier, then extends it over any ".Name" parts directly in the
            /// buffer, so "A.B.C" is returned as one string. Moving FSourcePtr makes TokenString
            /// cover the dotted span.
            /// </summary>
            public string TokenComponentIdent()
            {
                string result = default(string);
                CheckToken('\u0001');
                int P = FSourcePtr;
                while (FBuffer[P] == 46)
                {
                    P++;
                    byte C = FBuffer[P];
                    // After a dot, the next byte must be an ASCII letter or underscore. The loop
                    // below then skips letters, digits and underscores.
                    if ((C < 65) || (C >= 91) && (C != 95) && (C < 97) || (C >= 123))
                        Error(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SIdentifierExpected"));
                    do
                    {
                        P++;
                        C = FBuffer[P];
                    } while ((C >= 48) && (C < 58) || (C >= 65) && (C < 91) || (C == 95) || (C >= 97) && (C < 123));
                }
                FSourcePtr = P;
                result = TokenString();
                return result;
            }

            [return: Extended]
            public double TokenFloat()
			{
                double result = default(double);
                // A nonzero FFloatType means the token ends with a type suffix character. The end
                // is stepped back by one so that StrToFloat sees only the number, then restored.
                if (FFloatType != '\x0000')
                    --FSourcePtr;
                result = SysUtils.StrToFloat(TokenString());
                if (FFloatType != '\x0000')
                    ++FSourcePtr;
                return result;
			}

            public long TokenInt()
            {
                long result;
                // The token text is converted by StrToInt64, so format errors come from that call.
                result = SysUtils.StrToInt64(TokenString());
                return result;
            }

            public string TokenString()
            {
                string result;
                int count = default(int);
                // String tokens end at FStringPtr, while all others end at the scan position
                // FSourcePtr.
                if (FToken == '\x0002')
                    count = FStringPtr - FTokenPtr;
                else
                    count = FSourcePtr - FTokenPtr;
                // Bytes are decoded with the ANSI encoding, so the result is the raw token text.
                result = Borland.Delphi.Units.System.AnsiEncoding.GetString(FBuffer, FTokenPtr, count);
                return result;
            }

            /// <summary>
            /// For kind 2 this returns the buffer text; for any other kind it returns the FWideStr
            /// field.
            /// </summary>
            public string TokenWideString()
            {
                string result;
                if (FToken == '\x0002')
                    result = TokenString();
                else
                    result = FWideStr;
                return result;
            }

            public bool TokenSymbolIs([In] string S)
			{
                bool result;
                // Only identifier tokens can match, and the comparison ignores case.
                if ((Token == '\x0001') && SysUtils.SameText(S, TokenString(), 0))
                {
                    result = true;
                }
                else
                    result = false;
                return result;
            }

            [Browsable(false)]
			public char FloatType
			{
				get
				{
                    char result;
                    result = FFloatType;
                    return result;
                }
			}

            [Browsable(false)]
			public int SourceLine
			{
				get
				{
                    int result;
                    result = FSourceLine;
                    return result;
                }
			}

            [Browsable(false)]
			public int LinePos
			{
				// Recomputed on every read from the current FTokenPtr.
				get
				{
                    int result;
                    result = GetLinePos();
                    return result;
                }
			}

            [Browsable(false)]
			public char Token
			{
				get
				{
                    char result;
                    result = FToken;
                    return result;
                }
			}

            [MethodImpl(MethodImplOptions.Synchronized)]
			public TParserErrorEvent get_OnError() {
				return FOnError;
			}

            [MethodImpl(MethodImplOptions.Synchronized)]
			public void set_OnError(TParserErrorEvent Value) {
				FOnError = Value;
			}

            /// <summary>
            /// Holds a single handler: add replaces any existing handler instead of combining.
            /// Remove clears the field only when the given handler is the current one. Accessors
            /// are synchronized on the instance.
            /// </summary>
            [Browsable(false)]
			public event TParserErrorEvent OnError {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add {
					set_OnError(value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove {
					if (get_OnError() == value)
						set_OnError(null);
				}
			}

            /// <summary>
            /// These members delegate to TObjectHelper to provide class-reference operations on
            /// this type.
            /// </summary>
            public void Free()
			{
				TObjectHelper.Free(this);
			}

            [return: TAliasType(typeof (ClassReference))]
            public ClassReference ClassType()
			{
				return TObjectHelper.ClassType(this);
			}

            [TMethod(4)]
			public static AnsiString ClassName(TParserMetaclass Self)
			{
				return TObjectHelper.ClassName(Self);
			}

            [TMethod(4)]
			public static bool ClassNameIs(TParserMetaclass Self, [In] AnsiString Name)
			{
				return TObjectHelper.ClassNameIs(Self, Name);
			}

            [TMethod(4)]
            [return: TAliasType(typeof(ClassReference))]
			public static ClassReference ClassParent(TParserMetaclass Self)
			{
				return TObjectHelper.ClassParent(Self);
			}

            [TMethod(4)]
			public static Type ClassInfo(TParserMetaclass Self)
			{
				return TObjectHelper.ClassInfo(Self);
			}

            [TMethod(4)]
			public static bool InheritsFrom(TParserMetaclass Self, ClassReference AClass)
			{
				return TObjectHelper.InheritsFrom(Self, AClass);
			}

            [TMethod(4)]
            public static MemberInfo MethodAddress(TParserMetaclass Self, [In] AnsiString AName)
			{
				return TObjectHelper.MethodAddress(Self, AName);
			}

            [TMethod(4)]
            public static AnsiString MethodName(TParserMetaclass Self, MemberInfo ACode)
			{
				return TObjectHelper.MethodName(Self, ACode);
			}

            public object FieldAddress([In] AnsiString AName)
			{
				return TObjectHelper.FieldAddress(this, AName);
			}

            public void Dispatch(ref object Message)
			{
				TObjectHelper.Dispatch(this, ref Message);
			}

			/// <summary>
			/// Class-reference object for TParser. Its static constructor creates the shared
			/// Instance and forces TParser's own static constructor to run. CreateInstance forwards
			/// its arguments to the TParser constructor.
			/// </summary>
			[ComVisible(false)]
			[CLSCompliant(false)]
			public class TParserMetaclass : ClassReference
			{
				public static TParserMetaclass Instance;
				public TParserMetaclass()
				{
					FInstanceTypeHandle = typeof(TParser).TypeHandle;
				}
				static TParserMetaclass()
				{
					Instance = new TParserMetaclass();
					RuntimeHelpers.RunClassConstructor(typeof(TParser).TypeHandle);
				}
				public virtual object CreateInstance(TStream Stream, [DefaultParameterValue(null)] TParserErrorEvent AOnError)
				{
					object result = new TParser(Stream,AOnError);
					return result;
				}
			}

			/// <summary>
			/// Forces the Classes unit's static constructor to run before any TParser member is
			/// used.
			/// </summary>
			static TParser()
			{
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			}
		}

        /// <summary>
        /// Exception type whose static Create helpers delegate to ExceptionHelper with an
        /// EThreadMetaclass. Its remaining members mirror the TObjectHelper delegation used by
        /// TParser.
        /// </summary>
        [TUnitName("Borland.Vcl.Classes")]
		public class EThread : System.Exception
		{
            [TMethod(4)]
            public static Exception CreateFmt(EThreadMetaclass Self, [In] AnsiString Msg, [In] params object[] Args)
			{
				return ExceptionHelper.CreateFmt(Self, Msg, Args);
			}

            [TMethod(4)]
            public static Exception CreateHelp(EThreadMetaclass Self, [In] AnsiString Msg, int AHelpContext)
			{
				return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
			}

            [TMethod(4)]
            public static Exception CreateFmtHelp(EThreadMetaclass Self, [In] AnsiString Msg, [In] object[] Args, int AHelpContext)
			{
				return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
			}

            public void Free()
			{
				TObjectHelper.Free(this);
			}

            [return: TAliasType(typeof (ClassReference))]
            public ClassReference ClassType()
			{
				return TObjectHelper.ClassType(this);
			}

            [TMethod(4)]
			public static AnsiString ClassName(EThreadMetaclass Self)
			{
				return TObjectHelper.ClassName(Self);
			}

            [TMethod(4)]
			public static bool ClassNameIs(EThreadMetaclass Self, [In] AnsiString Name)
			{
				return TObjectHelper.ClassNameIs(Self, Name);
			}

            [TMethod(4)]
            [return: TAliasType(typeof(ClassReference))]
			public static ClassReference ClassParent(EThreadMetaclass Self)
			{
				return TObjectHelper.ClassParent(Self);
			}

            [TMethod(4)]
			public static Type ClassInfo(EThreadMetaclass Self)
			{
				return TObjectHelper.ClassInfo(Self);
			}

            [TMethod(4)]
			public static bool InheritsFrom(EThreadMetaclass Self, ClassReference AClass)
			{
				return TObjectHelper.InheritsFrom(Self, AClass);
			}

            [TMethod(4)]
            public static MemberInfo MethodAddress(EThreadMetaclass Self, [In] AnsiString AName)
			{
				return TObjectHelper.MethodAddress(Self, AName);
			}

            [TMethod(4)]
            public static AnsiString MethodName(EThreadMetaclass Self, MemberInfo ACode)
			{
				return TObjectHelper.MethodName(Self, ACode);
			}

            public object FieldAddress([In] AnsiString AName)
			{
				return TObjectHelper.FieldAddress(this, AName);
			}

            public void Dispatch(ref object Message)
			{
				TObjectHelper.Dispatch(this, ref Message);
			}

			[ComVisible(false)]
			[CLSCompliant(false)]
			public class EThreadMetaclass : ClassReference
			{
				public static EThreadMetaclass Instance;
				public EThreadMetaclass()
				{
					FInstanceTypeHandle = typeof(EThread).TypeHandle;
				}
				static EThreadMetaclass()
				{
					Instance = new EThreadMetaclass();
					RuntimeHelpers.RunClassConstructor(typeof(EThread).TypeHandle);
				}
				/// <summary>
				/// Each overload maps to the EThread constructor with the same arguments.
				/// </summary>
				public virtual object CreateInstance()
				{
					object result = new EThread();
					return result;
				}

				public virtual object CreateInstance(string message)
				{
					object result = new EThread(message);
					return result;
				}

				public virtual object CreateInstance(string message, System.Exception innerException)
				{
					object result = new EThread(message,innerException);
					return result;
				}
			}

			static EThread()
			{
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			}

            public EThread()
            {
            }

            public EThread(string message)
                : base(message)
            {
            }

            public EThread(string message, System.Exception innerException)
                : base(message, innerException)
            {
            }
        }

        /// <summary>
        /// Groups a thread object, the method to run and an exception slot. Auto layout lets the
        /// runtime order these fields, and the static constructor forces the Classes unit's
        /// initialization.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
		public struct TSynchronizeRecord
		{
			public object FThread;
			public TThreadMethod FMethod;
			public object FSynchronizeException;

			static TSynchronizeRecord()
			{
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			}
		}
}
