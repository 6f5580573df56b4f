/*
 * Fakes a POST request for System.Web. The constructor stores the body and its content type,
 * header lookups return them, and the whole body counts as already loaded. Serve wraps a new
 * request in an HttpContext and installs it as HttpContext.Current. Form builds the multipart body
 * with text fields around the file.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace NetCustomUpload.Tests.Upload
{
	// Serves the test's own POST body to System.Web, so that UploadClass reads it
	// through HttpContext.Current as it does in its host.
	class UploadRequest : SimpleWorkerRequest
	{
		/// <summary>
		/// Serve and Form both default to this value, so their boundaries match unless a test
		/// passes another one.
		/// </summary>
		public const string Boundary = "---------------------------a27dd43b872682";
		readonly byte[] body;
		readonly string contentType;

		UploadRequest(byte[] body, string contentType)
			: base("/", Path.GetTempPath(), "upload.ashx", "", TextWriter.Null)
		{
			this.body = body;
			this.contentType = contentType;
		}

		public override string GetHttpVerbName() { return "POST"; }

		public override string GetKnownRequestHeader(int index)
		{
			if (index == HeaderContentType) return contentType;
			// The length is taken from the body, so System.Web expects exactly these bytes.
			if (index == HeaderContentLength) return body.Length.ToString();
			return base.GetKnownRequestHeader(index);
		}

		public override byte[] GetPreloadedEntityBody() { return body; }
		/// <summary>
		/// Reporting the body as fully preloaded means System.Web never has to read more of it.
		/// </summary>
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override bool IsClientConnected() { return true; }

		public static void Serve(byte[] body, string boundary = Boundary)
		{
			// The boundary goes in as the content-type parameter that multipart parsing looks for.
			HttpContext.Current = new HttpContext(new UploadRequest(body, "multipart/form-data; boundary=" + boundary));
		}

		// A form as the component's client sends it: a text field, the file, another text field.
		public static byte[] Form(string fileName, string contentType, byte[] content, string boundary = Boundary)
		{
			var s = new MemoryStream();
			// Text parts are encoded as UTF-8, so non-Latin file names become several bytes per
			// character.
			Action<string> put = t => { var b = Encoding.UTF8.GetBytes(t); s.Write(b, 0, b.Length); };
			put("--" + boundary + "\r\nContent-Disposition: form-data; name=\"before\"\r\n\r\nfirst value\r\n");
			put("--" + boundary + "\r\nContent-Disposition: form-data; name=\"upload\"; filename=\"" + fileName + "\"\r\n");
			put("Content-Type: " + contentType + "\r\n\r\n");
			s.Write(content, 0, content.Length);
			// The CRLF before the delimiter ends the file part and is not part of the content.
			put("\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"after\"\r\n\r\nlast value\r\n");
			// The closing delimiter ends with "--".
			put("--" + boundary + "--\r\n");
			return s.ToArray();
		}
	}
}
