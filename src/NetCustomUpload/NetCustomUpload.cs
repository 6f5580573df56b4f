/*
 * Buffers a whole multipart/form-data HTTP request body in memory, finds an uploaded file part in
 * it and lets the caller save or copy that file's bytes. ReadUpload copies the request into
 * HeadStream and then calls ProcessHeader. ProcessHeader walks the buffer with ReadLine and
 * FindDelimiter, which share the position, counts and delimiter through a ParseState.
 * ProcessHeader records the file's name, type, offset and length in FFile, which SaveFile,
 * FileToArray and the accessors read, so they only give meaningful results after ReadUpload has
 * run. What SaveFile does when the target exists depends on OverwriteMode and OverwriteChr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.IO;
using System.ComponentModel;
using System.Text;

namespace NetCustomUpload {
	public class UploadClass {
		/// <summary>
		/// Holds the raw request body; parsing never copies file data out, it only records the
		/// offset and length of the file part.
		/// </summary>
		internal MemoryStream HeadStream;
		
		/// <summary>
		/// Details of the file part recorded by ProcessHeader; a later part with a file name and a
		/// non-empty body replaces an earlier one.
		/// </summary>
		internal TFileRecord FFile;
		/// <summary>
		/// Set to true only when the boundary line lacks the required marker.
		/// </summary>
		internal bool FImproperUse;
		
		internal owModeType FowMode;
		
		/// <summary>
		/// Text placed between the base name and the counter when owRename picks a new name.
		/// </summary>
		internal string FOverwriteChr;
		
		internal void ProcessHeader() {
			ParseState state = new ParseState();
			bool done;
			string line;
			char[] lineChars = new char[0];
			string boundary, contentType, fileName, tagName;
			string[] parts;
			char[] quote = new char[1];
			state.HeadReader = new BinaryReader(HeadStream);
			try {
				HeadStream.Position = 0;
				{
					try {ReadLine(ref state);
					}
					catch (System.IO.EndOfStreamException) {
						return;
					}
				};
				// The first line of the body is taken as the part boundary; ReadLine has seeked
				// back, so this read starts at offset zero.
				Array.Resize(ref state.Delimiter, (int)(state.BytesToRead));
				state.HeadReader.Read(state.Delimiter, 0, (int)(state.BytesToRead));
				boundary = new string(state.Delimiter);
				// Bodies whose boundary line does not contain this fixed marker are rejected
				// before any part is parsed.
				if (boundary.IndexOf("a27dd43b872682", StringComparison.Ordinal) < 0) {
					FImproperUse = true;
					throw new EUploadError("Improper use of NetCustomUpload component.");
				};
				if ((state.BytesToRead == 0)) {
					return;
				};
				HeadStream.Seek(state.TrailingBytes, SeekOrigin.Current);
				// Rewinding makes the loop below read the boundary line again, so its first
				// comparison matches.
				HeadStream.Position = 0;
				do {
					{
						try {ReadLine(ref state);
						}
						catch (System.IO.EndOfStreamException) {
							return;
						}
					};
					Array.Resize(ref lineChars, (int)(state.BytesToRead));
					state.HeadReader.Read(lineChars, 0, (int)(state.BytesToRead));
					HeadStream.Seek(state.TrailingBytes, SeekOrigin.Current);
					line = new string(lineChars);
					if ((string.CompareOrdinal(line, boundary) == 0)) {
						done = false;
						fileName = "";
						contentType = "";
						tagName = "";
						do {
							{
								try {ReadLine(ref state);
								}
								catch (System.IO.EndOfStreamException) {
									return;
								}
							};
							// Header lines are decoded as UTF-8, so non-ASCII file names are kept.
							line = Encoding.UTF8.GetString(state.HeadReader.ReadBytes((int)(state.BytesToRead)));
							HeadStream.Seek(state.TrailingBytes, SeekOrigin.Current);
							if (line.StartsWith(("Content-Disposition: form-data; name="))) {
								// Drops the 37 characters of the matched prefix; for `"field";
								// filename="a.txt"` the split gives "", "field", "; filename=",
								// "a.txt", "", five parts, so the file name is "a.txt", while a
								// bare `"field"` gives three parts and no file name.
								line = line.Remove(0, 37);
								quote[0] = '"';
								parts = line.Split(quote, 6);
								tagName = parts[1];
								if (((((parts == null) || (parts.Length <= 0)) ? 0 : parts.Length) > 4)) {
									fileName = parts[3];
								}
								else {
									fileName = "";
								}
							}
							else if (line.StartsWith("Content-Type:")) {
								// Drops "Content-Type: ", fourteen characters including the space.
								line = line.Remove(0, 14);
								contentType = line;
							};
							// A blank line ends the part headers; FindDelimiter then measures the
							// body up to the next boundary.
							if (state.EmptyLine) {
								{
									try {FindDelimiter(ref state);
									}
									catch (System.IO.EndOfStreamException) {
										return;
									}
								};
								// Parts without a file name are plain form fields and are skipped.
								if ((string.CompareOrdinal(fileName, "") == 0)) {
									if ((state.BytesToRead > 0)) {
										// Moves past the body, the delimiter and four more bytes,
										// which cover the line break before the delimiter and the
										// two bytes after it.
										HeadStream.Seek(((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length) + 4) + state.BytesToRead, SeekOrigin.Current);
									}
									else {
										HeadStream.Seek(((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length) + 2) + state.BytesToRead, SeekOrigin.Current);
									};
								}
								else {
									// Only a file part with a non-empty body is recorded; an empty
									// file input is skipped like a field.
									if ((state.BytesToRead > 0)) {
										FFile.Name = Path.GetFileName(fileName);
										FFile.LocalName = fileName;
										FFile.Extension = Path.GetExtension(fileName);
										FFile.ContentType = contentType;
										FFile.NameOnly = Path.GetFileNameWithoutExtension(fileName);
										FFile.StartPosition = (int)(state.StartPos);
										FFile.Length = (int)(state.BytesToRead);
										FFile.TagName = tagName;
										HeadStream.Seek(((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length) + 4) + state.BytesToRead, SeekOrigin.Current);
									}
									else {
										HeadStream.Seek(((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length) + 2) + state.BytesToRead, SeekOrigin.Current);
									};
								};
								state.EmptyLine = false;
							};
							// Stops once too few bytes remain to hold another delimiter.
							if ((HeadStream.Position >= (HeadStream.Length - ((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length))))) {
								done = true;
							};
						} while (!done);
					};
					// The boundary followed by "--" marks the end of the body.
					if ((string.CompareOrdinal(line, String.Concat(boundary, "--")) == 0)) {
						return;
					};
				} while ((HeadStream.Position < (HeadStream.Length - ((((state.Delimiter==null) || (state.Delimiter.Length <= 0)) ? 0 : state.Delimiter.Length)))));
			}
			finally {
				// Leaves the buffer at offset zero however parsing ends, including on an
				// exception.
				HeadStream.Position = 0;
			}
		}
		
		public UploadClass() {
			HeadStream = new MemoryStream();
			FImproperUse = false;
			// Defaults: overwrite existing files, and insert "~" when renaming.
			FowMode = owModeType.owAlways;
			FOverwriteChr = "~";
		}
		
		public void ReadUpload() {
			int bytesRead, chunkSize, count, totalBytes;
			byte[] buffer;
			// Reads in 1024-byte chunks; a 2500-byte body is read as 1024, 1024 and 452 bytes.
			chunkSize = 1024;
			totalBytes = HttpContext.Current.Request.TotalBytes;
			if (totalBytes > 0) {
				bytesRead = 0;
				BinaryWriter writer = new BinaryWriter(HeadStream);
				try {
					do {
						// A disconnected client ends the read quietly, leaving a partial buffer
						// unparsed.
						if (!HttpContext.Current.Response.IsClientConnected) {
							return;
						};
						if ((totalBytes - bytesRead) < chunkSize) {
							count = totalBytes - bytesRead;
						}
						else {
							count = chunkSize;
						};
						bytesRead += count;
						buffer = HttpContext.Current.Request.BinaryRead(count);
						writer.Write(buffer);
					} while (bytesRead < totalBytes);
				}
				finally {
					writer.Flush();
				}
				// Running out of bytes while parsing ends the upload without an error.
				try {ProcessHeader();
				}
				catch (System.IO.EndOfStreamException) {
					return;
				}
			}
			else throw new EUploadError("Error reading uploaded file or form data.");
		}

		/// <summary>
		/// Writes the whole buffered request to the given file, replacing any existing one.
		/// </summary>
		public void DumpHeader(String Filename) {
			FileStream stream = new FileStream(Filename, FileMode.Create, FileAccess.ReadWrite);
			try {
				stream.Write(HeadStream.ToArray(), 0, (int)(HeadStream.Length));
			}
			finally {
				stream.Close();
			}
		}
		
		/// <summary>
		/// Writes the recorded file's bytes to Path; owNever silently skips an existing file, and
		/// only owRename sets NewName.
		/// </summary>
		public void SaveFile(String Path) {
			FileStream stream;
			switch (FowMode) {
				case owModeType.owAlways:
					stream = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
					try {
						stream.Write(HeadStream.ToArray(), FFile.StartPosition, FFile.Length);
					}
					finally {
						stream.Close();
					}
					break;
				case owModeType.owNever:
					if (!File.Exists(Path)) {
						stream = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
						try {
							stream.Write(HeadStream.ToArray(), FFile.StartPosition, FFile.Length);
						}
						finally {
							stream.Close();
						}
					};
					break;
				case owModeType.owRename:
					// For an existing "dir/a.txt" with "~" it tries "dir/a~1.txt", "dir/a~2.txt"
					// and so on, and saves to the first one that is free.
					if (File.Exists(Path)) {
						bool saved = false;
						int counter = 1;
						string extension = System.IO.Path.GetExtension(Path);
						string nameOnly;
						string directory = System.IO.Path.GetDirectoryName(Path) + System.IO.Path.DirectorySeparatorChar;
						nameOnly = System.IO.Path.GetFileNameWithoutExtension(Path);
						do {
							if (!File.Exists(directory + nameOnly + FOverwriteChr + counter.ToString() + extension)) {
								stream = new FileStream(directory + nameOnly + FOverwriteChr + counter.ToString() + extension, FileMode.Create, FileAccess.ReadWrite);
								try {
									stream.Write(HeadStream.ToArray(), FFile.StartPosition, FFile.Length);
								}
								finally {
									stream.Close();
								}
								FFile.NewName = System.IO.Path.GetFileName(nameOnly + FOverwriteChr + counter.ToString() + extension);
								saved = true;
							}
							else {
								counter = counter + 1;
							};
						} while (!saved);
					}
					else {
						stream = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
						try {
							stream.Write(HeadStream.ToArray(), FFile.StartPosition, FFile.Length);
						}
						finally {
							stream.Close();
						}
						FFile.NewName = System.IO.Path.GetFileName(Path);
					};
					break;
			}
		}
		
		public MemoryStream FileToStream() {
			MemoryStream stream = new MemoryStream(FileToArray());
			MemoryStream result = stream;
			
			return result;
		}
		
		/// <summary>
		/// Copies the recorded file's bytes out of the buffer, leaving the buffer position just
		/// after them.
		/// </summary>
		public byte[] FileToArray() {
			BinaryReader reader;
			byte[] result = new byte[FFile.Length < 0 ? 0 : FFile.Length];
			reader = new BinaryReader(HeadStream);
			HeadStream.Seek(FFile.StartPosition, SeekOrigin.Begin);
			reader.Read(result, 0, FFile.Length);
			
			return result;
		}
		
		public String FileName() {
			string result;
			
			result = FFile.Name;
			
			return result;
		}
		
		public String LocalName() {
			string result;
			
			result = FFile.LocalName;
			
			return result;
		}
		
		public String Extension() {
			string result;
			
			result = FFile.Extension;
			
			return result;
		}
		
		public String ContentType() {
			string result;
			
			result = FFile.ContentType;
			
			return result;
		}
		
		public int FileSize() {
			int result;
			
			result = FFile.Length;
			
			return result;
		}
		[Browsable(false)]
		public string Version {
			get {
				string result = "NetCustomUpload Version 1.0.0.0 by Cyronex, January 2010.";
				return result;
			}
		}
		[Browsable(false)]
		public int OverwriteMode {
			get {
				int result;
				// Returns the mode as its enum value: 0 always, 1 never, 2 rename.
				result = (byte)(FowMode);
				return result;
			}
			set {
				// Any value other than 0, 1 or 2 falls back to overwriting always.
				switch (value) {
					case 0:
						FowMode = owModeType.owAlways;
						break;
					case 1:
						FowMode = owModeType.owNever;
						break;
					case 2:
						FowMode = owModeType.owRename;
						break;
					default:
						FowMode = owModeType.owAlways;
						break;
				}
			}
		}
		[Browsable(false)]
		public string NewName {
			get {
				string result;
				result = FFile.NewName;
				return result;
			}
		}
		[Browsable(false)]
		public string OverwriteChr {
			get {
				string result;
				result = FOverwriteChr;
				return result;
			}
			set {
				FOverwriteChr = value;
			}
		}
		
		/// <summary>
		/// Measures the line at the current position without consuming it; for "ab\r\n\r\nc"
		/// BytesToRead is 2 and TrailingBytes is 4, since the bytes after the CR are counted up to
		/// and including "c", so EmptyLine is set.
		/// </summary>
		void ReadLine(ref ParseState state) {
			byte current;
			state.StartPos = HeadStream.Position;
			state.BytesToRead = 0;
			state.TrailingBytes = 0;
			do {
				current = state.HeadReader.ReadByte();
				state.BytesToRead = state.BytesToRead + 1;
			} while ((current != 13) && (HeadStream.Position < HeadStream.Length));
			if (current == 13) {
				state.BytesToRead = state.BytesToRead - 1;
				while ((current == 13) || (current == 10)) {
					current = state.HeadReader.ReadByte();
					state.TrailingBytes = state.TrailingBytes + 1;
				}
			};
			if (state.TrailingBytes > 2) {
				state.EmptyLine = true;
			}
			else {
				state.EmptyLine = false;
			};
			// Caps the skip at four bytes even when a longer run of CR and LF bytes follows.
			if (state.TrailingBytes > 4) {
				state.TrailingBytes = 4;
			};
			HeadStream.Seek(state.StartPos, SeekOrigin.Begin);
		}
		
		/// <summary>
		/// Scans forward byte by byte for the next delimiter, then seeks back so the caller can
		/// skip the measured body.
		/// </summary>
		void FindDelimiter(ref ParseState state) {
			int matched;
			byte current;
			bool found = false;
			state.StartPos = HeadStream.Position;
			state.BytesToRead = 0;
			matched = 0;
			while (!found) {
				current = state.HeadReader.ReadByte();
				state.BytesToRead = state.BytesToRead + 1;
				if (current == state.Delimiter[matched]) {
					matched++;
					if (matched == ((state.Delimiter == null) ? 0 : state.Delimiter.Length)) {
						found = true;
						// Removes the delimiter and the two bytes before it from the count; for
						// "hello\r\n" plus the delimiter, BytesToRead becomes 5.
						state.BytesToRead = state.BytesToRead - (((state.Delimiter == null) ? 0 : state.Delimiter.Length) + 2);
						if (state.BytesToRead < 0) {
							state.BytesToRead = 0;
						};
						HeadStream.Seek(state.StartPos, SeekOrigin.Begin);
					};
				}
				else {
					matched = 0;
				};
			}
		}
	}
	
	/// <summary>
	/// Thrown when the boundary lacks the marker or the request body is empty.
	/// </summary>
	public class EUploadError : System.Exception {
		public EUploadError() {
		}
		
		public EUploadError(String message) : 
			base(message) {
		}
		
		public EUploadError(String message, System.Exception innerException) : 
			base(message, innerException) {
		}
	}
	
	public class EIndexError : System.Exception {
		public EIndexError() {
		}
		
		public EIndexError(String message) : 
			base(message) {
		}
		
		public EIndexError(String message, System.Exception innerException) : 
			base(message, innerException) {
		}
	}
}
