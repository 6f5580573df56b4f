/*
 * Implements the SysUtils routines for file names, paths, directories, disk space, number
 * formatting, OS version, GUIDs and cultures on top of System.IO, Interlocked, CultureInfo and
 * Win32 calls through Windows. The path helpers split names on PathDelim, DriveDelim and PathSep,
 * which InitFileChars copies from System.IO.Path, so it must run before they are used. Positions
 * follow the Delphi 1-based convention through System.Copy, Delete, Insert and Pos, while SetChar
 * and raw indexing are 0-based. Most file routines report failure as false, an empty string or -1,
 * but some .NET exceptions still pass through to the caller. FormatFloat and FormatCurr clone the
 * culture's number format, let AdjustFormatProvider change the clone, and rewrite the Delphi
 * picture with AdjustCommaInFormat before calling ToString.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units
{
	public sealed partial class SysUtils
	{
		/*************************************************************************************************/
		// METHOD: SysUtils.FileSetReadOnly
		public static bool FileSetReadOnly(/*const*/ string FileName, bool ReadOnly)
		{
			// Works on the whole attribute mask as an int, so toggling ReadOnly with XOR leaves
			// every other bit as it was; e.g. Archive|ReadOnly (0x21) with ReadOnly false becomes
			// 0x20.
			int Attr = (int) new FileInfo(FileName).Attributes;
			// Only touches the file when its current read-only state differs from the one asked
			// for; a file already in that state returns true without any write.
			if (((Attr & (int) FileAttributes.ReadOnly) != 0) != ReadOnly)
			{
				// FileSetAttr reports success as 0, and success is then confirmed by reading the
				// attributes again instead of being trusted.
				if (SysUtils.FileSetAttr(FileName, Attr ^ (int) FileAttributes.ReadOnly) == 0)
				{
					return ((((int) new FileInfo(FileName).Attributes) &
					        (int) FileAttributes.ReadOnly) != 0) == ReadOnly;
				}
			}
			else
			{
				return true;
			}
			// Reached when FileSetAttr returns nonzero.
			return false;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DeleteFile
		public static bool DeleteFile(/*const*/ string FileName)
		{
			// Succeeds unless File.Delete throws; File.Delete throws nothing for a missing file,
			// so deleting a name that does not exist also ends up true.
			bool result = true;
			try
			{
				File.Delete(FileName);
			}
			catch (System.Exception obj)
			{
				// Publishes the caught exception as CurrentException while the handler runs,
				// unwrapping a non-Exception throw, then clears it because the failure has been
				// turned into a false result.
				Borland.Delphi.Units.System.CurrentException = obj is RuntimeWrappedException ? ((RuntimeWrappedException) obj).WrappedException : obj;
				result = false;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			if (result)
			{
				// Success still has to be confirmed: the name must no longer exist.
				result = !File.Exists(FileName);
			}
			return result;
		} //DeleteFile

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.RenameFile
		public static bool RenameFile(/*const*/ string OldName, /*const*/ string NewName)
		{
			// A missing source gives false without calling File.Move.
			bool result = File.Exists(OldName);
			if (result)
			{
				try
				{
					File.Move(OldName, NewName);
					// Success is judged by the new name existing after the move.
					result = File.Exists(NewName);
				}
				catch (IOException)
				{
					// Only IOException becomes false; other exceptions from File.Move, such as
					// access or argument errors, reach the caller.
					result = false;
				}
			}
			return result;
		} //RenameFile

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ChangeFileExt
		public static string ChangeFileExt(/*const*/ string FileName, /*const*/ string Extension)
		{
			// A null or empty Extension is passed as null, which strips the extension; e.g.
			// "a\b.txt" with ".bak" gives "a\b.bak", and with "" gives "a\b".
			return ((Extension != null ? Extension.Length : 0) != 0
				? Path.ChangeExtension(FileName, Extension)
				: Path.ChangeExtension(FileName, null));
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ChangeFilePath
		public static string ChangeFilePath(/*const*/ string FileName, /*const*/ string Path)
		{
			// Keeps only the file name and places it under Path, adding a delimiter when Path
			// lacks one; e.g. "C:\x\a.txt" and "D:\y" give "D:\y\a.txt".
			return IncludeTrailingPathDelimiter(Path) + ExtractFileName(FileName);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractFilePath
		public static string ExtractFilePath(/*const*/ string FileName)
		{
			int I = SysUtils.LastDelimiter(Borland.Delphi.Units.System.CharToString(PathDelim) + Borland.Delphi.Units.System.CharToString(DriveDelim), FileName);
			return Borland.Delphi.Units.System.Copy(FileName, 1, I);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractFileDir
		public static string ExtractFileDir(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetDirectoryName(FileName);
			// Unlike ExtractFilePath the result has no trailing delimiter, and GetDirectoryName
			// returns null for a root such as "C:\".
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractFileDrive
		public static string ExtractFileDrive(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetPathRoot(FileName);
			// GetPathRoot yields forms like "C:\", "\\server\share" or "\"; a trailing PathDelim
			// is cut off, so "C:\dir" gives "C:" and a path starting with a single "\" gives "".
			int L = (result != null ? result.Length : 0);
			if (L > 0)
			{
				if (result[L - 1] == PathDelim)
				{
					/*var*/
					int i = L - 1;
					result = result ?? string.Empty;
					result = ((i) > (result.Length) ? result.PadRight(i) : result.Substring(0, i));
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractFileName
		public static string ExtractFileName(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetFileName(FileName);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractFileExt
		public static string ExtractFileExt(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetExtension(FileName);
			// The extension includes its leading dot, e.g. ".txt", and is "" when there is none.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExpandFileName
		public static string ExpandFileName(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetFullPath(FileName);
			// Relative names are resolved against the current directory.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExpandFileNameCase
		public static string ExpandFileNameCase(/*const*/ string FileName,
			out TFilenameCaseMatch MatchFound)
		{
			string result;
			int B, K, max;
			/*var*/
			string PathPart;
			string NamePart;
			string Mask;
			/*var*/
			string[] FList;
			// Works on the absolute path so that the directory part can be corrected level by
			// level.
			result = Path.GetFullPath(FileName);
			PathPart = SysUtils.ExtractFilePath(result);
			NamePart = Path.GetFileName(result);
			MatchFound = TFilenameCaseMatch.mkNone;
			// A name that already exists is reported as an exact match and returned in the casing
			// the caller gave.
			if (File.Exists(result) || Directory.Exists(result))
			{
				MatchFound = TFilenameCaseMatch.mkExactMatch;
			}
			else
			{
				// Unless the directory is just the drive root, the directory part is corrected
				// first by recursion, one level per call, and a directory that cannot be found
				// ends the search with the uncorrected full path.
				if (!SysUtils.SameFileName(PathPart, IncludeTrailingPathDelimiter(ExtractFileDrive(PathPart))))
				{
					PathPart = ExcludeTrailingPathDelimiter(PathPart);
					PathPart = SysUtils.ExpandFileNameCase(PathPart, out MatchFound);
					if (MatchFound == TFilenameCaseMatch.mkNone)
					{
						return result;
					}
					PathPart = IncludeTrailingPathDelimiter(PathPart);
				}
				int foundidx;
				foundidx = 0;
				B = -1;
				// Lists only entries that begin with the name's first character, e.g. "Readme.txt"
				// gives the mask "R*".
				Mask = Borland.Delphi.Units.System.CharToString(NamePart[0]) + "*";
				FList = Directory.GetFileSystemEntries(PathPart, Mask);
				max = (FList != null ? FList.Length : 0) - 1;
				for (K = 0; K <= max; K++)
				{
					// A case-sensitive hit ends the search at once; a status already set to single
					// or ambiguous by the recursive call is kept.
					if (String.Compare(NamePart, Path.GetFileName(FList[K]), false) == 0)
					{
						if ((MatchFound == TFilenameCaseMatch.mkNone) || (MatchFound == TFilenameCaseMatch.mkExactMatch))
						{
							MatchFound = TFilenameCaseMatch.mkExactMatch;
						}
						result = PathPart + NamePart;
						return result;
					}

					// Case-insensitive hits are counted in foundidx and the first one's index is
					// kept in B.
					if (String.Compare(NamePart, Path.GetFileName(FList[K]), true) == 0)
					{
						foundidx += 1;
						if (B < 0)
						{
							B = K;
						}
					}
				} //for

				// One hit in the first pass gives a single match and the search goes on; two or
				// more make it ambiguous and return the first.
				if (foundidx > 0)
				{
					result = PathPart + Path.GetFileName(FList[B]);
					if (foundidx > 1)
					{
						MatchFound = TFilenameCaseMatch.mkAmbiguous;
						return result;
					}
					else
					{
						MatchFound = TFilenameCaseMatch.mkSingleMatch;
					}
				}
				// Flips the case of the mask's first character for a second listing, for file
				// systems where "R*" and "r*" list different entries; a first character that is
				// not a letter ends the search here.
				if (Char.IsUpper(Mask[0]))
				{
					Borland.Delphi.Units.System.SetChar(ref Mask, 0, char.ToLower(Mask[0]));
				}
				else
				{
					if (Char.IsLower(Mask[0]))
					{
						Borland.Delphi.Units.System.SetChar(ref Mask, 0, char.ToUpper(Mask[0]));
					}
					else
					{
						return result;
					}
				}
				FList = Directory.GetFileSystemEntries(PathPart, Mask);
				max = (FList != null ? FList.Length : 0) - 1;
				for (K = 0; K <= max; K++)
				{
					if (String.Compare(NamePart, Path.GetFileName(FList[K]), true) == 0)
					{
						foundidx += 1;
						if (B < 0)
						{
							B = K;
						}
					}
				} //for

				// foundidx adds up hits from both passes, so one hit in each pass makes the result
				// ambiguous.
				if (foundidx > 0)
				{
					// The result is rebuilt from the second list only when MatchFound is not
					// already mkSingleMatch; B indexes the second list only if the first pass
					// found nothing.
					if (MatchFound != TFilenameCaseMatch.mkSingleMatch)
					{
						result = PathPart + Path.GetFileName(FList[B]);
					}
					if (foundidx > 1)
					{
						MatchFound = TFilenameCaseMatch.mkAmbiguous;
					}
					else
					{
						MatchFound = TFilenameCaseMatch.mkSingleMatch;
					}
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GetUniversalName
		private static string GetUniversalName(/*const*/ string FileName)
		{
			/*var*/
			string result = FileName;
			/*var*/
			IntPtr p1;
			// 1024 bytes are handed to WNetGetUniversalName for the _UNIVERSAL_NAME_INFO record
			// and the string it points to.
			uint size = 1024;
			p1 = Marshal.AllocHGlobal((int) size);
			try
			{
				// A nonzero return is a failure, e.g. a local drive that is not a network share;
				// the name then comes back unchanged.
				if (Windows.WNetGetUniversalName(FileName, 1u, p1, ref size) != 0)
				{
					Borland.Delphi.Units.System.CurrentException = null;
				}
				else
				{
					// The record's lpUniversalName field holds the \\server\share form of the
					// name.
					_UNIVERSAL_NAME_INFO rname = ((_UNIVERSAL_NAME_INFO)
					                              Marshal.PtrToStructure(p1,
					                                                     typeof(_UNIVERSAL_NAME_INFO)));
					result = rname.lpUniversalName;
				}
			}
			finally
			{
				// The unmanaged buffer is freed on every path, including when marshaling throws.
				Marshal.FreeHGlobal(p1);
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExpandUNCFileName
		public static string ExpandUNCFileName(/*const*/ string FileName)
		{
			/*var*/
			string result = Path.GetFullPath(FileName);
			// Only names of the form "X:..." of three or more characters are mapped, where X goes
			// through UpCase into A..Z; names already in "\\server" form are returned as
			// GetFullPath gives them.
			if (((result != null ? result.Length : 0) >= 3) && (result[1] == ':') &&
			    (Borland.Delphi.Units.System.UpCase(result[0]) >= 'A') &&
			    (Borland.Delphi.Units.System.UpCase(result[0]) <= 'Z'))
			{
				result = GetUniversalName(result);
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GetPathWithoutDrive
		internal static string GetPathWithoutDrive(/*const*/ string FileName)
		{
			/*var*/
			string result = ExtractFilePath(FileName);
			// Strips the drive from the directory part: "C:\dir\f.txt" gives "C:\dir\" minus "C:",
			// that is "\dir\".
			string Drive = ExtractFileDrive(FileName);
			Borland.Delphi.Units.System.Delete(ref result, 1, (Drive != null ? Drive.Length : 0));
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractRelativePath
		public static string ExtractRelativePath(/*const*/ string BaseName,
			/*const*/ string DestName)
		{
			int pos, next, BaseLen, L;
			string result;
			// Names on different drives cannot be related, so DestName is then returned unchanged.
			if (SysUtils.SameFileName(ExtractFileDrive(BaseName), ExtractFileDrive(DestName)))
			{
				/*var*/
				string Base = SysUtils.GetPathWithoutDrive(BaseName);
				/*var*/
				string Dest = SysUtils.GetPathWithoutDrive(DestName);
				BaseLen = (Base != null ? Base.Length : 0);
				L = (Dest != null ? Dest.Length : 0);
				pos = 0;
				// Advances pos over the leading directories the two paths share, compared
				// case-insensitively one segment at a time; pos is the 0-based index of the last
				// shared delimiter.
				while (pos < BaseLen - 1)
				{
					// PosEx gives a 1-based position or 0, so next is the 0-based index of the
					// following delimiter, and -1 when there is none, which ends the loop.
					next = StrUtils.PosEx(Borland.Delphi.Units.System.CharToString(PathDelim), Base, pos + 2) - 1;
					if ((next <= pos) || (next >= L) ||
					    (String.Compare(Base, pos, Dest, pos, next - pos + 1, true) != 0))
					{
						break;
					} //if
					pos = next;
				} //while

				/*var*/
				int oldPos = pos;
				result = "";
				// Adds one "..\" for each directory of Base left after the shared prefix.
				while (pos < BaseLen - 1)
				{
					next = StrUtils.PosEx(Borland.Delphi.Units.System.CharToString(PathDelim), Base, pos + 2) - 1;
					if (next <= pos)
					{
						break;
					} //if
					result = result + ".." + Borland.Delphi.Units.System.CharToString(PathDelim);
					pos = next;
				} //while

				// Then appends Dest's directories after the shared prefix and finally the file
				// name. Trace: Base "C:\a\b\x.txt" and Dest "C:\a\c\y.txt" share "\a\" (pos 2),
				// leaving one "..\", then "c\" and "y.txt": "..\c\y.txt".
				if (oldPos < L - 1)
				{
					result += Borland.Delphi.Units.System.Copy(Dest, oldPos + 2, int.MaxValue);
				}
				result += Path.GetFileName(DestName);
			}
			else
			{
				result = DestName;
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExtractShortPathName
		public static string ExtractShortPathName(/*const*/ string FileName)
		{
			// Uses a 260-character buffer; when GetShortPathName fails the buffer stays empty and
			// "" is returned.
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(260);
			Windows.GetShortPathName(FileName, buffer, (uint) (buffer.Capacity));
			/*var*/
			string result = buffer.ToString();
			return result;
		}

		//---------------------------------------------------------------------------------------------
		// METHOD: FileSearch
		public static string FileSearch(string Name, string DirList)
		{
			// Tries Name as given first, then each entry of DirList in order, returning the first
			// combination that exists, or "" once the list runs out.
			var result = Name;
			int i = 1;
			int n = DirList?.Length ?? 0;
			while(!System.IO.File.Exists(result))
			{
				while((i <= n) && (DirList[i - 1] == PathSep)) i += 1;
				if(i > n) {
					result = "";
					break;
				}

				// p..i-1 spans one non-empty entry, so the last-character check below always has a
				// character to read.
				int p = i;
				while((i <= n) && (DirList[i - 1] != PathSep)) i += 1;
				result = Borland.Delphi.Units.System.Copy(DirList, p, i - p);
				char s = result[(result!=null?result.Length:0)-1];
				// A separator is added only when the entry does not already end in PathDelim or
				// DriveDelim; e.g. Name "a.exe" and DirList "C:\bin;D:" try "C:\bin\a.exe" and
				// then "D:a.exe".
				if(s != DriveDelim && s != PathDelim) result += Borland.Delphi.Units.System.CharToString(PathDelim);
				result += Name;
			}

			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DirectoryExists
		public static bool DirectoryExists(/*const*/ string Directory)
		{
			/*var*/
			bool result = System.IO.Directory.Exists(Directory);
			return result;
		}

		//---------------------------------------------------------------------------
		public static bool ForceDirectories(String Dir)
		{
			// CreateDirectory makes every missing parent and does nothing to a directory that
			// already exists; its exceptions reach the caller.
			DirectoryInfo dInfo = Directory.CreateDirectory(Dir);
			return (dInfo != null) && dInfo.Exists;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GetCurrentDir
		public static string GetCurrentDir()
		{
			/*var*/
			string result = Directory.GetCurrentDirectory();
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.SetCurrentDir
		public static bool SetCurrentDir(/*const*/ string Dir)
		{
			// The existence check turns a missing directory into false instead of an exception
			// from SetCurrentDirectory.
			bool result = Directory.Exists(Dir);
			if (result)
			{
				Directory.SetCurrentDirectory(Dir);
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.CreateDir
		public static bool CreateDir(/*const*/ string Dir)
		{
			// Unlike ForceDirectories, creates Dir only when its parent already exists; a root has
			// no parent and gives false.
			DirectoryInfo d = new DirectoryInfo(Dir);
			d = d.Parent;
			bool result = d != null && d.Exists;
			if (result)
			{
				d = Directory.CreateDirectory(Dir);
				result = (d != null) && d.Exists;
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.RemoveDir
		public static bool RemoveDir(/*const*/ string Dir, [DefaultParameterValue(false)] bool Recursive)
		{
			// A missing directory gives false; a directory that still has contents makes the
			// non-recursive Directory.Delete throw IOException rather than return false.
			bool result = Directory.Exists(Dir);
			if (result)
			{
				Directory.Delete(Dir, Recursive);
				result = !Directory.Exists(Dir);
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.IsPathDelimiter
		public static bool IsPathDelimiter(/*const*/ string S, int Index)
		{
			// Index is 1-based; 0, a negative value or a value past the end gives false.
			bool result = (Index > 0) && (Index <= (S != null ? S.Length : 0)) &&
			              (S[Index - 1] == PathDelim);

			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.IsDelimiter
		public static bool IsDelimiter(/*const*/ string Delimiters, /*const*/ string S,
			int Index)
		{
			bool result = false;
			if (Index > 0)
			{
				if (Index <= (S != null ? S.Length : 0))
				{
					// True when the character at the 1-based Index occurs anywhere in Delimiters.
					result = (Borland.Delphi.Units.System.Pos(Borland.Delphi.Units.System.CharToString(S[Index - 1]), Delimiters) >= 1);
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.IncludeTrailingBackslash
		public static string IncludeTrailingBackslash(/*const*/ string S)
		{
			return IncludeTrailingPathDelimiter(S);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.IncludeTrailingPathDelimiter
		public static string IncludeTrailingPathDelimiter(/*const*/ string S)
		{
			/*var*/
			string result = S;
			// A null or empty S gets index 0, which is never a delimiter, so the result is
			// PathDelim alone.
			if (!IsPathDelimiter(result, (result != null ? result.Length : 0)))
			{
				result += Borland.Delphi.Units.System.CharToString(PathDelim);
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExcludeTrailingBackslash
		public static string ExcludeTrailingBackslash(/*const*/ string S)
		{
			return ExcludeTrailingPathDelimiter(S);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.ExcludeTrailingPathDelimiter
		public static string ExcludeTrailingPathDelimiter(/*const*/ string S)
		{
			/*var*/
			string result = S;
			// Removes exactly one trailing delimiter: "C:\dir\\" becomes "C:\dir\"; null stays
			// null.
			if (IsPathDelimiter(result, (result != null ? result.Length : 0)))
			{
				/*var*/
				int i = (result != null ? result.Length : 0) - 1;
				result = result ?? string.Empty;
				result = ((i) > (result.Length) ? result.PadRight(i) : result.Substring(0, i));
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.LastDelimiter
		public static int LastDelimiter(/*const*/ string Delimiters, /*const*/ string S)
		{
			int result;
			// CompareStrings treats null and "" as equal, so this branch runs only for a non-empty
			// S.
			if (Borland.Delphi.Units.System.CompareStrings(S, null) != 0)
			{
				// Converts the 0-based index to 1-based, with 0 meaning no delimiter: "C:\d\f"
				// with delimiters "\:" gives 4.
				result = S.LastIndexOfAny(StrUtils.CharArrayOf(Delimiters)) + 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiCompareFileName
		public static int AnsiCompareFileName(/*const*/ AnsiString S1,
			/*const*/ AnsiString S2)
		{
			int result;
			/*var*/
			AnsiString NormalizedS1;
			/*var*/
			AnsiString NormalizedS2;
			// Both names are lowercased first, so only differences other than case count.
			NormalizedS1 = AnsiLowerCaseFileName(S1);
			NormalizedS2 = AnsiLowerCaseFileName(S2);
			result = WideCompareStr(Borland.Delphi.Units.System.BytesToString(NormalizedS1.Data),
			                        Borland.Delphi.Units.System.BytesToString(NormalizedS2.Data));
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiCompareFileName
		public static int AnsiCompareFileName(/*const*/ string S1, /*const*/ string S2)
		{
			int result;
			/*var*/
			string NormalizedS1;
			/*var*/
			string NormalizedS2;
			NormalizedS1 = AnsiLowerCaseFileName(S1);
			NormalizedS2 = AnsiLowerCaseFileName(S2);
			// After lowercasing, the strings are compared with current-culture rules; SameFileName
			// is built on this overload.
			result = string.Compare(NormalizedS1, NormalizedS2, false);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.SameFileName
		public static bool SameFileName(/*const*/ string S1, /*const*/ string S2)
		{
			/*var*/
			bool result = (AnsiCompareFileName(S1, S2) == 0);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiLowerCaseFileName
		public static AnsiString AnsiLowerCaseFileName(/*const*/ AnsiString S)
		{
			AnsiString result;
			// Decodes the ANSI bytes to a string, lowercases it and encodes it back to the ANSI
			// code page.
			result.Data = Borland.Delphi.Units.System.StringToBytes(WideLowerCase(Borland.Delphi.Units.System.BytesToString(S.Data)));
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiLowerCaseFileName
		public static string AnsiLowerCaseFileName(/*const*/ string S)
		{
			string result;
			/*var*/
			string r;
			// null and "" both give ""; ToLower uses the current culture.
			r = Borland.Delphi.Units.System.CompareStrings(S, null) != 0 ? S.ToLower() : "";
			result = r;
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiUpperCaseFileName
		public static AnsiString AnsiUpperCaseFileName(/*const*/ AnsiString S)
		{
			AnsiString result;
			result.Data = Borland.Delphi.Units.System.StringToBytes(WideUpperCase(Borland.Delphi.Units.System.BytesToString(S.Data)));
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AnsiUpperCaseFileName
		public static string AnsiUpperCaseFileName(/*const*/ string S)
		{
			string result;
			/*var*/
			string r;
			// null and "" both give ""; ToUpper uses the current culture.
			r = Borland.Delphi.Units.System.CompareStrings(S, null) != 0 ? S.ToUpper() : "";
			result = r;
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.AdjustCommaInFormat
		private static string AdjustCommaInFormat(/*const*/ string Format)
		{
			string result;
			/*var*/
			result = Format;
			int i, j;
			char ch;
			bool hasCommaItem, hasCommaItemOkay;
			bool hasE;
			bool firstDigit;
			// Rewrites a Delphi number picture for .NET; i walks Format 1-based, n counts the
			// commas already deleted from result, and j keeps the position of the last comma seen.
			i = 1;
			j = 0;
			hasCommaItemOkay = false;
			hasCommaItem = false;
			hasE = false;

			firstDigit = true;
			int n = 0;
			while (i <= (Format != null ? Format.Length : 0))
			{
				ch = Format[i - 1];
				switch (ch)
				{
					// After the decimal point, no comma can be a thousands separator.
					case '.':
						firstDigit = false;
						break;
					// Skips quoted literal text up to the matching quote, so commas, E's and '%'
					// inside quotes are left alone.
					case '\'':
					case '"':
						while (i + 1 <= (Format != null ? Format.Length : 0))
						{
							i = i + 1;
							if (Format[i - 1] != ch)
							{
								continue;
							}
							break;
						} //while
						break;
					case 'e':
					case 'E':
						hasE = true;
						break;
					// Keeps only the first comma that comes before the decimal point and has '0'
					// or '#' on both sides; other commas are deleted, because .NET reads a comma
					// just left of the point as dividing by 1000.
					case ',':
						j = i;
						hasCommaItem = true;
						if (!firstDigit || hasCommaItemOkay || (i == 1) ||
						    (Format[(i - 1) - 1] != '0' && Format[(i - 1) - 1] != '#') ||
						    (i == (Format != null ? Format.Length : 0)) ||
						    (Format[(i + 1) - 1] != '0' && Format[(i + 1) - 1] != '#'))
						{
							// Deleting at i - n allows for the commas already removed, which shift
							// later characters in result to the left.
							Borland.Delphi.Units.System.Delete(ref result, (i - n), 1);
							n += 1;
						}
						else
						{
							hasCommaItemOkay = true;
						}
						break;
					case '%':
						// A backslash before '%' makes .NET print the sign literally instead of
						// multiplying the value by 100.
						Borland.Delphi.Units.System.Insert("\\", ref result, i);
						i = i + 1;
						break;
				} //switch
				i = i + 1;
			} //while

			// When commas were present but none was kept, and the picture is not exponential,
			// grouping is put back explicitly: "#,.00" loses its comma, becomes "#.00", and then
			// "#,#.00".
			if (hasCommaItem && !hasCommaItemOkay && !hasE)
			{
				if ((result[0] == '0') || (result[0] == '#'))
				{
					result = "#," + result;
				}
				else
				{
					Borland.Delphi.Units.System.Insert("#,#", ref result, j);
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatFloat
		public static string FormatFloat(/*const*/ string Format,
			[Extended] double Value)
		{
			/*var*/
			string result;
			// The culture's NumberFormat is cloned so AdjustFormatProvider can change a writable
			// copy without touching the thread's culture.
			NumberFormatInfo NumberFormatProvider =
				Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			AdjustFormatProvider(NumberFormatProvider, false);
			result = FormatFloat(Format, Value, NumberFormatProvider);
			return result;
		} //FormatFloat

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatFloat
		public static string FormatFloat(/*const*/ string Format,
			[Extended] double Value,
			/*const*/ TFormatSettings FormatSettings)
		{
			/*var*/
			string result;
			NumberFormatInfo NumberFormatProvider =
				Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			AdjustFormatProvider(NumberFormatProvider, false, FormatSettings);
			result = FormatFloat(Format, Value, NumberFormatProvider);
			return result;
		} //FormatFloat

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatFloat
		public static string FormatFloat(/*const*/ string Format,
			[Extended] double Value, IFormatProvider Provider)
		{
			/*var*/
			string result;
			// The value is formatted with the rewritten picture and the adjusted provider.
			result = Value.ToString(SysUtils.AdjustCommaInFormat(Format), Provider);
			return result;
		} //FormatFloat

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatCurr
		public static string FormatCurr(/*const*/ string Format, /*const*/ Currency Value)
		{
			/*var*/
			string result;
			// Same path as FormatFloat: cloned culture format, adjusted provider, then the
			// rewritten picture.
			NumberFormatInfo NumberFormatProvider =
				Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			AdjustFormatProvider(NumberFormatProvider, false);
			result = FormatCurr(Format, Value, NumberFormatProvider);
			return result;
		} //FormatCurr

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatCurr
		public static string FormatCurr(/*const*/ string Format, /*const*/ Currency Value,
			/*const*/ TFormatSettings FormatSettings)
		{
			/*var*/
			string result;
			NumberFormatInfo NumberFormatProvider =
				Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			AdjustFormatProvider(NumberFormatProvider, false, FormatSettings);
			result = FormatCurr(Format, Value, NumberFormatProvider);
			return result;
		} //FormatCurr

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FormatCurr
		public static string FormatCurr(/*const*/ string Format, /*const*/ Currency Value,
			IFormatProvider Provider)
		{
			/*var*/
			string result;
			result = Value.ToString(SysUtils.AdjustCommaInFormat(Format), Provider);
			return result;
		} //FormatCurr

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.Abort
		public static void Abort()
		{
			// The message comes from the SysConst resources under the key SOperationAborted.
			String r = Borland.Delphi.Units.System.LoadResString(typeof(SysConst),
			           "Borland.Vcl.SysConst:SOperationAborted");
			throw new EAbort(r);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.Beep
		public static void Beep()
		{
			Windows.MessageBeep(0);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InitPlatformId
		private static void InitPlatformId()
		{
			_OSVERSIONINFO OSVI = new _OSVERSIONINFO();
			// GetVersionEx requires dwOSVersionInfoSize to hold the record size before the call.
			OSVI.dwOSVersionInfoSize = (uint) Marshal.SizeOf(OSVI.GetType());
			// If the call fails, the Win32 version fields keep whatever values they had before.
			if (Windows.GetVersionEx(ref OSVI) != 0)
			{
				SysUtils.Win32Platform = (int) OSVI.dwPlatformId;
				SysUtils.Win32MajorVersion = (int) OSVI.dwMajorVersion;
				SysUtils.Win32MinorVersion = (int) OSVI.dwMinorVersion;
				SysUtils.Win32BuildNumber = (int) OSVI.dwBuildNumber;
				SysUtils.Win32CSDVersion = OSVI.szCSDVersion;
			}
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.CheckOSVersion
		public static bool CheckOSVersion(int AMajor,
			[DefaultParameterValue(0)] /*int*/ int AMinor)
		{
			// Compares major first and minor only on a tie: on 6.1, (6, 0) and (5, 9) are true and
			// (6, 2) is false.
			return (SysUtils.Win32MajorVersion > AMajor) ||
			                  ((SysUtils.Win32MajorVersion == AMajor) &&
			                   (SysUtils.Win32MinorVersion >= AMinor));
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.CheckWin32Version
		public static bool CheckWin32Version(int AMajor,
			[DefaultParameterValue(0)] /*int*/ int AMinor)
		{
			return SysUtils.CheckOSVersion(AMajor, AMinor);
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GetFileVersion
		public static uint GetFileVersion(/*const*/ string AFileName)
		{
			// uint.MaxValue is returned when the file has no version resource or any step fails.
			uint result = uint.MaxValue;
			uint dwHandle;
			uint size = Windows.GetFileVersionInfoSize(AFileName, out dwHandle);
			if (size != 0)
			{
				uint destSize = size;
				// A size that would be negative as an int gives an empty buffer instead of a
				// negative array length.
				if ((int) (size) < 0)
				{
					destSize = 0;
				}
				byte[] pInfo = new byte[(int) destSize];
				if ((Int32) Windows.GetFileVersionInfo(AFileName, dwHandle, size, pInfo) !=
				    0)
				{
					IntPtr p2;
					uint iLen;
					// The root query "\\" returns a pointer into pInfo to the VS_FIXEDFILEINFO
					// record.
					if (
						(Int32) Windows.VerQueryValue(pInfo, "\\", out p2, out iLen) != 0)
					{
						tagVS_FIXEDFILEINFO vsft =
							(tagVS_FIXEDFILEINFO)
							Marshal.PtrToStructure(p2,
							                       typeof (tagVS_FIXEDFILEINFO));
						// dwFileVersionMS carries the major version in its high 16 bits and the
						// minor in its low 16 bits, so version 6.1 gives 0x00060001.
						result = vsft.dwFileVersionMS;
					}
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.CheckThreadingModel
		public static void CheckThreadingModel(ApartmentState Model)
		{
			// Throws when the calling thread's apartment differs from Model, with Model formatted
			// into the message.
			if (Thread.CurrentThread.ApartmentState != Model)
			{
				String r = Borland.Delphi.Units.System.LoadResString(typeof(SysConst),
				           "Borland.Vcl.SysConst:SThreadingModel");
				throw new System.Exception(Format(r, new object[] {Model}));
			}
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InitFileChars
		private static void InitFileChars()
		{
			// On Windows these are '\', ':' and ';'; every path routine in this class splits names
			// on them.
			SysUtils.PathDelim = System.IO.Path.DirectorySeparatorChar;
			SysUtils.DriveDelim = System.IO.Path.VolumeSeparatorChar;
			SysUtils.PathSep = System.IO.Path.PathSeparator;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InterlockedIncrement
		public static /*long*/ int InterlockedIncrement(ref /*long*/ int Addend)
		{
			/*var*/
			int result = Interlocked.Increment(ref Addend);
			// Atomic; returns the new value.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InterlockedDecrement
		public static /*long*/ int InterlockedDecrement(ref /*long*/ int Addend)
		{
			/*var*/
			int result = Interlocked.Decrement(ref Addend);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InterlockedExchange
		public static /*long*/ int InterlockedExchange(ref /*long*/ int Target,
			/*long*/ int Value)
		{
			/*var*/
			int result = Interlocked.Exchange(ref Target, Value);
			// Atomic; returns the value Target held before the exchange.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GetEnvironmentVariable
		public static string GetEnvironmentVariable(/*const*/ string Name)
		{
			/*var*/
			string result = System.Environment.GetEnvironmentVariable(Name);
			// Returns null when the variable is not defined.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InternalGetDiskSpace
		private static LongBool InternalGetDiskSpace(char Drive, ref long TotalSpace,
			ref long FreeSpaceAvailable)
		{
			// Builds the root such as "C:\"; the free figure is the space open to the calling
			// user, and the total-free output is not requested.
			LongBool result = Windows.GetDiskFreeSpaceEx(Borland.Delphi.Units.System.CharToString(Drive) + ":\\",
			                                             out FreeSpaceAvailable,
			                                             out TotalSpace, IntPtr.Zero);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.InternalGetDiskSpace
		private static LongBool InternalGetDiskSpace(out long TotalSpace,
			out long FreeSpaceAvailable)
		{
			// A null directory makes the call measure the disk of the current directory.
			LongBool result = Windows.GetDiskFreeSpaceEx(IntPtr.Zero, out FreeSpaceAvailable,
			                                             out TotalSpace, IntPtr.Zero);
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DiskFree
		public static long DiskFree(/*const*/ string Drive)
		{
			/*var*/
			long result = DiskFree(Drive[0]);
			// Only the first character is used, so "C:\dir" measures drive C.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DiskFree
		public static long DiskFree(/*const*/ char Drive)
		{
			/*var*/
			long result;
			long TFreeSpaceAvailable = default(long);
			long TTotalSpace = default(long);
			// A zero LongBool means the call failed, reported as -1.
			if (((SysUtils.InternalGetDiskSpace(Drive, ref TTotalSpace, ref TFreeSpaceAvailable))) ==
			    0)
			{
				result = -1;
			}
			else
			{
				result = TFreeSpaceAvailable;
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DiskFree
		public static long DiskFree(/*const*/ byte Drive)
		{
			/*var*/
			long result = -1;
			if (Drive > 0)
			{
				// Drive numbers count from 1 at 'A': 64 + 3 gives 'C'; 0 means the current
				// directory's drive.
				result = DiskFree((char) (64 /* '@' */ + Drive));
			}
			else
			{
				/*var*/
				long TTotalSpace;
				if (((SysUtils.InternalGetDiskSpace(out TTotalSpace, out result))) == 0)
				{
					result = -1;
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.DiskSize
		public static long DiskSize(/*const*/ string Drive)
		{
			/*var*/
			long result = DiskSize(Drive[0]);
			return result;
		} // DiskSize

		//---------------------------------------------------------------------------------------------
		// METHOD: SysUtils.DiskSize
		public static long DiskSize(/*const*/ char Drive)
		{
			/*var*/
			long result;
			long TFreeSpaceAvailable = default(long);
			long TTotalSpace = default(long);
			if (((SysUtils.InternalGetDiskSpace(Drive, ref TTotalSpace, ref TFreeSpaceAvailable))) ==
			    0)
			{
				result = -1;
			}
			else
			{
				result = TTotalSpace;
			}
			return result;
		}

		//---------------------------------------------------------------------------------------------
		// METHOD: SysUtils.DiskSize
		public static long DiskSize(/*const*/ byte Drive)
		{
			/*var*/
			long result = -1;
			if (Drive > 0)
			{
				// Same numbering as DiskFree: 1 is 'A', and 0 means the current directory's drive.
				result = DiskSize((char) (64 /* '@' */ + Drive));
			}
			else
			{
				/*var*/
				long TFreeSpaceAvailable;
				if (((SysUtils.InternalGetDiskSpace(out result, out TFreeSpaceAvailable))) == 0)
				{
					result = -1;
				}
			}
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.Supports
		public static bool Supports(/*const*/ object Instance, /*const*/ RuntimeTypeHandle IID,
			out object Intf)
		{
			// Intf stays null when Instance does not implement IID, including when Instance is
			// null.
			Intf = null;
			/*var*/
			bool result = Type.GetTypeFromHandle(IID).IsInstanceOfType(Instance);
			if (result)
			{
				if (!Type.GetTypeFromHandle(IID).IsInstanceOfType(Instance))
				{
					throw (System.Exception) (Borland.Delphi.Units.System.CreateCastException(Instance, Type.GetTypeFromHandle(IID)));
				}
				// Intf gets the same reference as Instance, not a new object.
				Intf = Instance;
			}
			return result;
		}

		//---------------------------------------------------------------------------------------------
		// METHOD: SysUtils.Supports
		public static bool Supports(/*const*/ object Instance, /*const*/ RuntimeTypeHandle IID)
		{
			/*var*/
			bool result = Type.GetTypeFromHandle(IID).IsInstanceOfType(Instance);
			return result;
		}

		//---------------------------------------------------------------------------------------------
		// METHOD: SysUtils.Supports
		public static bool Supports(
			/*const*/ [TAliasType(typeof (ClassReference))] ClassReference AClass,
			/*const*/ RuntimeTypeHandle IID)
		{
			/*var*/
			bool result =
				Type.GetTypeFromHandle(IID).IsAssignableFrom(AClass.InstanceType());
			// True when the class's instance type derives from or implements the type behind IID.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.CreateGUID
		[return: HRESULT]
		public static int CreateGUID(out Guid Guid)
		{
			// Always succeeds and returns 0.
			Guid = System.Guid.NewGuid();
			return 0;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.StringToGUID
		public static Guid StringToGUID(/*const*/ string S)
		{
			/*var*/
			Guid result = new Guid(S);
			// Guid's constructor throws FormatException for text it cannot parse.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.GUIDToString
		public static string GUIDToString(/*const*/ Guid GUID)
		{
			/*var*/
			string result = GUID.ToString();
			// Guid.ToString() gives the hyphenated form with lowercase hex digits and no braces.
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.IsEqualGUID
		public static bool IsEqualGUID(/*const*/ Guid guid1, /*const*/ Guid guid2)
		{
			/*var*/
			bool result = guid1.Equals(guid2);
			return result;
		}

		//---------------------------------------------------------------------------
		private static string GetLocaleData(uint ID, uint Flag)
		{
			// The buffer holds 1024 characters; if GetLocaleInfo fails it stays empty and "" is
			// returned.
			StringBuilder retData = new StringBuilder(1024);
			Windows.GetLocaleInfo(ID, Flag, retData, retData.Capacity);
			/*var*/
			string result = retData.ToString();
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.Languages
		public static TLanguages Languages()
		{
			// The first call creates the list, and every later call returns that same instance.
			if (FLanguages == null)
			{
				FLanguages = new TLanguages();
			}
			/*var*/
			TLanguages result = FLanguages;
			return result;
		}

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.SafeLoadLibrary
		[return: HMODULE]
		public static /*unsigned*/ int SafeLoadLibrary(/*const*/ string Filename,
			[DefaultParameterValue(32768u)] /*unsigned*/ uint ErrorMode)
		{
			uint oldmode;
			// SetErrorMode returns the previous mode, which finally puts back even when
			// LoadLibrary throws.
			oldmode = Windows.SetErrorMode(ErrorMode);
			try
			{
				return Windows.LoadLibrary(Filename);
			}
			finally
			{
				Windows.SetErrorMode(oldmode);
			}
		} //SafeLoadLibrary

		//---------------------------------------------------------------------------
		// METHOD: SysUtils.FindCulture
		internal static CultureInfo FindCulture(/*const*/ string Lang)
		{
			int i, max;
			// A null or empty Lang gives null.
			if (Borland.Delphi.Units.System.CompareStrings(Lang, "") != 0)
			{
				/*var*/
				CultureInfo[] ci;
				// A three-letter code is matched case-insensitively against the Windows
				// three-letter names of specific cultures, e.g. "ENU"; the first culture in list
				// order wins.
				if ((Lang != null ? Lang.Length : 0) == 3)
				{
					ci = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
					max = (ci != null ? ci.Length : 0) - 1;
					for (i = 0; i <= max; i++)
					{
						if (
							String.Compare(ci[i].ThreeLetterWindowsLanguageName, Lang, true) == 0)
						{
							return ci[i];
						}
					} //for
				}
				else
				{
					// Any other length is compared on its first two characters against neutral
					// cultures' three-letter names, so "EN" matches the first neutral culture
					// whose name starts with "EN".
					ci = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
					max = (ci != null ? ci.Length : 0) - 1;
					for (i = 0; i <= max; i++)
					{
						if (
							String.Compare(ci[i].ThreeLetterWindowsLanguageName, 0, Lang, 0, 2,
							               true) == 0)
						{
							return ci[i];
						}
					} //for
				}
			}
			return null;
		} //FindCulture
	} //class SysUtils
} //namespace Borland.Vcl.Units
