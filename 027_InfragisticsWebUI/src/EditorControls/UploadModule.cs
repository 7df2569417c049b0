using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Script.Serialization;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Receives the files the upload widget posts to its upload URL (the WebUpload's default
	/// UploadUrl, in any folder), before any page handles the request: each posted file is checked
	/// against the control's allowed extensions and the site's settings, then saved to the upload
	/// folder while its progress is recorded, raising the control's UploadStarting, UploadFinishing
	/// and UploadFinished events. The answer is the JSON list of the files' statuses. The settings
	/// are the appSettings the WebUpload designer writes: fileUploadPath, maxFileSizeLimit,
	/// bufferSize and allowedMIMEType.
	/// </summary>
	public class UploadModule : IHttpModule
	{
		#region Constants

		internal const string UploadFileName = "ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx";

		#endregion // Constants

		#region IHttpModule

		public void Init(HttpApplication context)
		{
			context.BeginRequest += this.OnBeginRequest;
		}

		public void Dispose()
		{
		}

		#endregion // IHttpModule

		#region Upload

		private void OnBeginRequest(object sender, EventArgs e)
		{
			HttpApplication application = (HttpApplication)sender;
			HttpRequest request = application.Request;
			if (request.HttpMethod != "POST" || !string.Equals(Path.GetFileName(request.FilePath), UploadFileName, StringComparison.OrdinalIgnoreCase))
				return;

			// The widget names each file's field with the key it asks the status handler with.
			string controlId = request.QueryString["controlId"];
			HttpFileCollection files = request.Files;
			List<UploadStatus> statuses = new List<UploadStatus>();
			for (int i = 0; i < files.Count; i++)
				statuses.Add(this.Save(application.Context, controlId, files.AllKeys[i], files[i]));

			application.Response.ContentType = "application/json";
			application.Response.Write(new JavaScriptSerializer().Serialize(statuses));
			application.CompleteRequest();
		}

		private UploadStatus Save(HttpContext context, string controlId, string key, HttpPostedFile file)
		{
			UploadProgressManager manager = UploadProgressManager.Instance;
			string fileName = Path.GetFileName(file.FileName);
			long size = file.ContentLength;
			UploadStatus status = new UploadStatus(key, fileName, size);
			manager.SetStatus(status);

			if (!manager.IsExtensionAllowed(controlId, fileName))
				status.Refuse("extension");
			else if (!IsMimeTypeAllowed(file.ContentType))
				status.Refuse("mimetype");
			else if (size > Setting("maxFileSizeLimit", 4194304))
				status.Refuse("size");
			if (status.Status == UploadStatus.Error)
				return status;

			manager.OnUploadStarting(controlId, new UploadStartingEventArgs(fileName, size));
			string folder = context.Server.MapPath(WebConfigurationManager.AppSettings["fileUploadPath"] ?? "~/Uploads");
			string path = Path.Combine(folder, fileName);
			manager.OnUploadFinishing(controlId, new UploadFinishingEventArgs(fileName, size, path));

			Directory.CreateDirectory(folder);
			status.Status = UploadStatus.Uploading;
			byte[] buffer = new byte[Setting("bufferSize", 16384)];
			using (Stream input = file.InputStream)
			using (FileStream output = File.Create(path))
			{
				int read;
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					output.Write(buffer, 0, read);
					status.BytesUploaded += read;
				}
			}
			status.Status = UploadStatus.Finished;
			manager.OnUploadFinished(controlId, new UploadFinishedEventArgs(fileName, size, path));
			return status;
		}

		/// <summary>
		/// True when allowedMIMEType (a list separated by commas) holds the type, or is "*".
		/// </summary>
		private static bool IsMimeTypeAllowed(string contentType)
		{
			string allowed = WebConfigurationManager.AppSettings["allowedMIMEType"] ?? "*";
			foreach (string type in allowed.Split(','))
			{
				string name = type.Trim();
				if (name == "*" || string.Equals(name, contentType, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		private static int Setting(string name, int def)
		{
			int value;
			return int.TryParse(WebConfigurationManager.AppSettings[name], out value) ? value : def;
		}

		#endregion // Upload
	}
}
