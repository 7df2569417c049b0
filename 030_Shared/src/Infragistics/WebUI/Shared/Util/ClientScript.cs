using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web.UI;

namespace Infragistics.WebUI.Shared.Util
{
	/// <summary>
	/// Client script and style helpers.
	/// </summary>
	public class ClientScript
	{
		/// <summary>
		/// An application-relative URL ("~/...") made root relative: against the control's page
		/// inside a request, else against the site root.
		/// </summary>
		public static string ResolveUrl(string url, Control control)
		{
			if (url == null || !url.StartsWith("~"))
				return url;
			if (control != null && control.Page != null && System.Web.HttpContext.Current != null)
				return control.ResolveUrl(url);
			return System.Web.HttpContext.Current != null ? System.Web.VirtualPathUtility.ToAbsolute(url) : url.Substring(1);
		}

		/// <summary>
		/// Whether styles come from a content delivery network: appSettings enableCdn="true".
		/// </summary>
		public static bool IsCdnEnabled(Control control)
		{
			string value = ConfigurationManager.AppSettings["enableCdn"];
			return value != null && value.Equals("true", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The style set path on the content delivery network: appSettings cdnStylePath.
		/// </summary>
		public static string InfragisticsCdnStylePath
		{
			get { return ConfigurationManager.AppSettings["cdnStylePath"] ?? string.Empty; }
		}

		/// <summary>
		/// The embedded common script every control's script builds on.
		/// </summary>
		internal const string CommonScriptResource = "Infragistics.WebUI.Shared.Scripts.ig_shared.js";

		/// <summary>
		/// Whether a control writes nothing into this output: there is none, or it discards all.
		/// </summary>
		public static bool IsNullRendering(Control control, HtmlTextWriter output)
		{
			return output == null || output.InnerWriter == TextWriter.Null;
		}

		/// <summary>
		/// Registers the common script once per page: the embedded one, or the file named.
		/// </summary>
		public static void RegisterCommonScriptResource(Control control, Page page, string fileName)
		{
			ResolveAndRegisterClientScriptInclude("", CommonScriptResource, fileName, "ig_shared.js", control, "ig_shared", typeof(ClientScript));
		}

		/// <summary>
		/// Registers a script include once per page under key: the embedded resource of
		/// resourceType's assembly when no file name is given, the default file in the folder when
		/// the name ends with "/", else the file named.
		/// </summary>
		public static void ResolveAndRegisterClientScriptInclude(string scriptDirectory, string resourceName, string fileName, string defaultFileName, Control control, string key, Type resourceType)
		{
			Page page = control.Page;
			if (page == null || page.ClientScript.IsClientScriptIncludeRegistered(resourceType, key))
				return;
			string url;
			if (fileName == null || fileName.Length == 0)
				url = page.ClientScript.GetWebResourceUrl(resourceType, resourceName);
			else
			{
				url = fileName.EndsWith("/") ? fileName + defaultFileName : fileName;
				if (scriptDirectory != null && scriptDirectory.Length > 0 && url.IndexOf('/') < 0)
					url = scriptDirectory + url;
				url = control.ResolveClientUrl(url);
			}
			page.ClientScript.RegisterClientScriptInclude(resourceType, key, url);
		}

		/// <summary>
		/// The text as a quoted script string.
		/// </summary>
		public static string ToJavaScriptString(string text)
		{
			if (text == null)
				return "null";
			StringBuilder quoted = new StringBuilder("\"");
			foreach (char c in text)
			{
				switch (c)
				{
					case '\"': quoted.Append("\\\""); break;
					case '\\': quoted.Append("\\\\"); break;
					case '\n': quoted.Append("\\n"); break;
					case '\r': quoted.Append("\\r"); break;
					case '<': quoted.Append("\\x3C"); break;
					default: quoted.Append(c); break;
				}
			}
			return quoted.Append("\"").ToString();
		}
	}
}
