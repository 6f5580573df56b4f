/*
 * Runs UploadClass against multipart bodies served through UploadRequest. Receive installs a form
 * with a text field before and after the file part, then calls ReadUpload. The request must be
 * served before ReadUpload runs, because it is read from the current HTTP context. Each test gets
 * its own temporary folder, created in the constructor and deleted with its contents in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace NetCustomUpload.Tests.Upload
{
	public class UploadClassTests : IDisposable
	{
		/// <summary>
		/// The content contains CRLFs and a blank line that looks like a header end, so the file
		/// data has to be cut at the boundary and not at a line break.
		/// </summary>
		static readonly byte[] Content = Encoding.ASCII.GetBytes("line one\r\nline two\r\n\r\nend");
		readonly string folder = Path.Combine(Path.GetTempPath(), "ncu-" + Guid.NewGuid().ToString("N"));

		public UploadClassTests() { Directory.CreateDirectory(folder); }
		public void Dispose() { Directory.Delete(folder, true); }

		static UploadClass Receive(string fileName = "report.txt")
		{
			UploadRequest.Serve(UploadRequest.Form(fileName, "text/plain", Content));
			var upload = new UploadClass();
			upload.ReadUpload();
			return upload;
		}

		[Fact]
		public void ReadsTheFilePartBetweenTextFields()
		{
			var upload = Receive();
			Assert.Equal("report.txt", upload.FileName());
			Assert.Equal("report.txt", upload.LocalName());
			Assert.Equal(".txt", upload.Extension());
			Assert.Equal("text/plain", upload.ContentType());
			Assert.Equal(Content.Length, upload.FileSize());
			Assert.Equal(Content, upload.FileToArray());
			Assert.Equal(Content, upload.FileToStream().ToArray());
		}

		[Fact]
		public void FileNameInANonLatinScriptLeavesThePartWhole()
		{
			// The name reaches the body as multi-byte UTF-8, and the content type and data must
			// still come out whole after it.
			var upload = Receive("отчёт.txt");
			Assert.Equal("отчёт.txt", upload.FileName());
			Assert.Equal("text/plain", upload.ContentType());
			Assert.Equal(Content, upload.FileToArray());
		}

		[Fact]
		public void OverwriteAlwaysReplacesAndNeverKeeps()
		{
			var path = Path.Combine(folder, "a.txt");
			File.WriteAllText(path, "old");
			var upload = Receive();
			upload.OverwriteMode = 1;
			upload.SaveFile(path);
			// Mode 1 leaves an existing file untouched.
			Assert.Equal("old", File.ReadAllText(path));
			upload.OverwriteMode = 0;
			upload.SaveFile(path);
			// Mode 0 replaces the file.
			Assert.Equal(Content, File.ReadAllBytes(path));
		}

		[Fact]
		public void RenameWritesNumberedCopiesInTheSameFolder()
		{
			var path = Path.Combine(folder, "a.txt");
			var upload = Receive();
			// In mode 2, the first save takes the plain name; later saves append the OverwriteChr
			// character and a counter before the extension, and NewName holds the name without the
			// folder.
			upload.OverwriteMode = 2;
			upload.SaveFile(path);
			Assert.Equal("a.txt", upload.NewName);
			upload.SaveFile(path);
			Assert.Equal("a~1.txt", upload.NewName);
			upload.SaveFile(path);
			Assert.Equal("a~2.txt", upload.NewName);
			upload.OverwriteChr = "_";
			upload.SaveFile(path);
			// The "_" series starts again at 1 because a_1.txt does not exist yet.
			Assert.Equal("a_1.txt", upload.NewName);
			// Ordinal order puts '.' before '_' before '~', which fixes the expected order.
			Assert.Equal(new[] { "a.txt", "a_1.txt", "a~1.txt", "a~2.txt" },
				Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
			Assert.Equal(Content, File.ReadAllBytes(Path.Combine(folder, "a~2.txt")));
		}

		[Fact]
		public void OverwriteModeOutOfRangeFallsBackToAlways()
		{
			var upload = new UploadClass();
			upload.OverwriteMode = 2;
			upload.OverwriteMode = 7;
			// An out-of-range value gives 0, not the previous mode 2.
			Assert.Equal(0, upload.OverwriteMode);
		}

		[Fact]
		public void DumpHeaderWritesTheBodyAsReceived()
		{
			var body = UploadRequest.Form("a.txt", "text/plain", Content);
			UploadRequest.Serve(body);
			var upload = new UploadClass();
			upload.ReadUpload();
			var dump = Path.Combine(folder, "dump.bin");
			upload.DumpHeader(dump);
			// The dump is the request body, byte for byte.
			Assert.Equal(body, File.ReadAllBytes(dump));
		}

		[Fact]
		public void EmptyBodyIsAnError()
		{
			UploadRequest.Serve(new byte[0]);
			var error = Assert.Throws<EUploadError>(() => new UploadClass().ReadUpload());
			Assert.Equal("Error reading uploaded file or form data.", error.Message);
		}

		[Fact]
		public void BoundaryWithoutTheMarkerIsRefused()
		{
			const string boundary = "----WebKitFormBoundary7MA4YWxkTrZu0gW";
			// The body is well formed under this boundary, so the refusal comes from the boundary
			// value itself.
			UploadRequest.Serve(UploadRequest.Form("a.txt", "text/plain", Content, boundary), boundary);
			var error = Assert.Throws<EUploadError>(() => new UploadClass().ReadUpload());
			Assert.Equal("Improper use of NetCustomUpload component.", error.Message);
		}
	}
}
