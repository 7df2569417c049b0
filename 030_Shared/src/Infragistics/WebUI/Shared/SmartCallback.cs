using System.Collections;
using System.IO;
using System.Web;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The client callbacks of the controls: the values a callback carries, and the style rules a
	/// control sends with a re-rendering.
	/// </summary>
	public class SmartCallback
	{
		/// <summary>
		/// The values of a callback argument written as "name=value&amp;name=value" (URL-encoded).
		/// </summary>
		public static Hashtable ParseContext(string argument)
		{
			Hashtable context = new Hashtable();
			if (argument == null)
				return context;
			foreach (string pair in argument.Split('&'))
			{
				if (pair.Length == 0)
					continue;
				int equals = pair.IndexOf('=');
				string name = HttpUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals));
				context[name] = equals < 0 ? string.Empty : HttpUtility.UrlDecode(pair.Substring(equals + 1));
			}
			return context;
		}

		/// <summary>
		/// The rules of the classes made for the control's styles, as a script array the client adds
		/// to the page before it shows the re-rendered markup.
		/// </summary>
		public static StringWriter GetStylesArray(SmartWebControl control, WebAgent webAgent)
		{
			StringWriter writer = new StringWriter();
			writer.Write(webAgent.StyleContext.GetStylesArray());
			return writer;
		}
	}
}
