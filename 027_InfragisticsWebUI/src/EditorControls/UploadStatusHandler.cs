using System.Web;
using System.Web.Script.Serialization;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Answers the upload widget's polls (IGUploadStatusHandler.ashx?key=…) with the JSON status of
	/// the file uploaded under the key: its size, the bytes saved and whether it finished or was
	/// refused; an unknown key gets an Error status with the code nosuchfile.
	/// </summary>
	public class UploadStatusHandler : IHttpHandler
	{
		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			string key = context.Request.QueryString["key"];
			UploadStatus status = key == null ? null : UploadProgressManager.Instance.GetStatus(key);
			if (status == null)
			{
				status = new UploadStatus(key, null, 0);
				status.Refuse("nosuchfile");
			}
			context.Response.ContentType = "application/json";
			context.Response.Write(new JavaScriptSerializer().Serialize(status));
		}
	}
}
