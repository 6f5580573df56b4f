<%@ WebHandler Language="C#" Class="UploadHandler" %>

using System.IO;
using System.Web;
using NetCustomUpload;

// Receives a file posted by the component's client and saves it in files/.
// ?mode=0 overwrites, ?mode=1 keeps an existing file, ?mode=2 saves a renamed copy.
public class UploadHandler : IHttpHandler
{
	public bool IsReusable { get { return false; } }

	public void ProcessRequest(HttpContext context)
	{
		UploadClass upload = new UploadClass();
		string mode = context.Request.QueryString["mode"];
		if (mode != null)
			upload.OverwriteMode = int.Parse(mode);
		upload.ReadUpload();
		string folder = context.Server.MapPath("~/files");
		Directory.CreateDirectory(folder);
		upload.SaveFile(Path.Combine(folder, upload.FileName()));

		context.Response.ContentType = "text/plain";
		context.Response.Write("FileName: " + upload.FileName() + "\n");
		context.Response.Write("LocalName: " + upload.LocalName() + "\n");
		context.Response.Write("Extension: " + upload.Extension() + "\n");
		context.Response.Write("ContentType: " + upload.ContentType() + "\n");
		context.Response.Write("FileSize: " + upload.FileSize() + "\n");
		context.Response.Write("NewName: " + upload.NewName + "\n");
		context.Response.Write("Version: " + upload.Version + "\n");
	}
}
