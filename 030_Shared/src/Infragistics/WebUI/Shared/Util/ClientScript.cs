using System;
using System.Configuration;
using System.Web.UI;

namespace Infragistics.WebUI.Shared.Util
{
	/// <summary>
	/// Client script and style helpers.
	/// </summary>
	public class ClientScript
	{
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
	}
}
