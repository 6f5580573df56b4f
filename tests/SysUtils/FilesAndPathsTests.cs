/*
 * Checks the file-name helpers and the file-system wrappers against a real temporary folder. Each
 * test instance gets its own folder name from a GUID, and Dispose removes the folder and
 * everything in it after the test. Most tests create the folder themselves;
 * ForceDirectoriesThenRemoveDir has ForceDirectories create it, and PartsOfAFileName never touches
 * the disk. Handles opened here are disposed or closed so that their share locks do not outlast
 * the test.
 */
using System;
using System.IO;
using Xunit;

namespace NetCustomUpload.Tests.SysUtils
{
	using SysUtils = Borland.Vcl.Units.SysUtils;

	public class FilesAndPathsTests : IDisposable
	{
		/// <summary>
		/// The "N" format gives 32 hex digits with no hyphens, keeping the names of concurrent or
		/// repeated runs apart.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "sysutils-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			// PartsOfAFileName never creates the folder, and Directory.Delete would throw on a
			// missing one.
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}

		[Fact]
		public void PartsOfAFileName()
		{
			string name = Path.Combine("uploads", "report.tar.gz");
			Assert.Equal("report.tar.gz", SysUtils.ExtractFileName(name));
			// Only the last extension counts: ".gz", not ".tar.gz", and ChangeFileExt replaces
			// only that part.
			Assert.Equal(".gz", SysUtils.ExtractFileExt(name));
			Assert.Equal(Path.Combine("uploads", "report.tar.bak"), SysUtils.ChangeFileExt(name, ".bak"));
			Assert.Equal("uploads" + Path.DirectorySeparatorChar, SysUtils.IncludeTrailingPathDelimiter("uploads"));
			// A path that already ends in the delimiter is returned unchanged, not given a second
			// one.
			Assert.Equal("uploads" + Path.DirectorySeparatorChar, SysUtils.IncludeTrailingPathDelimiter("uploads" + Path.DirectorySeparatorChar));
		}

		[Fact]
		public void ForceDirectoriesThenRemoveDir()
		{
			string deep = Path.Combine(folder, "a", "b");
			Assert.False(SysUtils.DirectoryExists(deep));
			// Both missing levels, "a" and "b", are created in one call.
			Assert.True(SysUtils.ForceDirectories(deep));
			Assert.True(SysUtils.DirectoryExists(deep));
			// FileExists is false for a directory.
			Assert.False(SysUtils.FileExists(deep));
			Assert.True(SysUtils.RemoveDir(deep, false));
			Assert.False(SysUtils.DirectoryExists(deep));
			// Removing a directory that no longer exists returns false instead of throwing.
			Assert.False(SysUtils.RemoveDir(deep, false));
		}

		[Fact]
		public void FileSetReadOnlySetsAndClears()
		{
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "ro.txt");
			File.WriteAllText(file, "x");
			Assert.True(SysUtils.FileSetReadOnly(file, true));
			Assert.True(SysUtils.FileIsReadOnly(file));
			// Clearing the flag also lets Dispose delete the folder, since recursive deletion
			// fails on read-only files on Windows.
			Assert.True(SysUtils.FileSetReadOnly(file, false));
			Assert.False(SysUtils.FileIsReadOnly(file));
		}

		[Fact]
		public void RenameFileMovesButRefusesATakenName()
		{
			Directory.CreateDirectory(folder);
			string a = Path.Combine(folder, "a.txt"), b = Path.Combine(folder, "b.txt"), c = Path.Combine(folder, "c.txt");
			File.WriteAllText(a, "a");
			File.WriteAllText(b, "b");
			// The target name is taken, so false comes back and a.txt stays in place; the next
			// rename then moves it.
			Assert.False(SysUtils.RenameFile(a, b));
			Assert.True(SysUtils.RenameFile(a, c));
			Assert.Equal("a", File.ReadAllText(c));
		}

		[Fact]
		public void ShareModesDenyWhatTheyName()
		{
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "shared.txt");
			File.WriteAllText(file, "x");
			using (SysUtils.FileOpen(file, SysUtils.fmOpenReadWrite | SysUtils.fmShareDenyWrite))
			{
				// DenyWrite still lets another reader in, but a second writer fails with
				// IOException.
				SysUtils.FileOpen(file, SysUtils.fmOpenRead | SysUtils.fmShareDenyNone).Dispose();
				Assert.Throws<IOException>(() => SysUtils.FileOpen(file, SysUtils.fmOpenWrite | SysUtils.fmShareDenyNone));
			}
			using (SysUtils.FileOpen(file, SysUtils.fmOpenReadWrite | SysUtils.fmShareDenyRead))
			{
				// DenyRead is the mirror case: another writer opens, and a reader is refused.
				SysUtils.FileOpen(file, SysUtils.fmOpenWrite | SysUtils.fmShareDenyNone).Dispose();
				Assert.Throws<IOException>(() => SysUtils.FileOpen(file, SysUtils.fmOpenRead | SysUtils.fmShareDenyNone));
			}
		}

		[Fact]
		public void WriteSeekAndReadAFile()
		{
			Directory.CreateDirectory(folder);
			string file = Path.Combine(folder, "data.bin");
			FileStream handle = SysUtils.FileCreate(file);
			Assert.True(SysUtils.FileExists(file));
			// FileWrite returns the count written; the int's 4 bytes go at offset 0, then "hello"
			// at offset 4.
			Assert.Equal(4, SysUtils.FileWrite(handle, 123456, 4));
			Assert.Equal(5, SysUtils.FileWrite(handle, "hello", 5));
			// Origin 0 seeks from the start, and the new position is returned.
			Assert.Equal(4, SysUtils.FileSeek(handle, 4, 0));
			string text = null;
			Assert.Equal(5, SysUtils.FileRead(handle, ref text, 5));
			Assert.Equal("hello", text);
			Assert.Equal(0, SysUtils.FileSeek(handle, 0, 0));
			int number = 0;
			// Reading the first 4 bytes back into an int gives 123456, so writing and reading use
			// the same byte order.
			Assert.Equal(4, SysUtils.FileRead(handle, ref number, 4));
			Assert.Equal(123456, number);
			SysUtils.FileClose(handle);
		}
	}
}
