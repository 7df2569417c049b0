using System;
using System.Web;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The browser a request comes from, read from its user agent.
	/// </summary>
	public class ClientBrowser
	{
		private readonly string userAgent;

		/// <summary>
		/// The browser of the current request; outside a request an up-level browser with no name.
		/// </summary>
		public static ClientBrowser Current
		{
			get
			{
				HttpContext context = HttpContext.Current;
				string agent = null;
				try
				{
					if (context != null)
						agent = context.Request.UserAgent;
				}
				catch (HttpException)
				{
				}
				return new ClientBrowser(agent);
			}
		}

		public ClientBrowser(string userAgent)
		{
			this.userAgent = userAgent == null ? string.Empty : userAgent;
		}

		private bool Has(string name)
		{
			return this.userAgent.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		public bool IsIE
		{
			get { return this.Has("MSIE") || this.Has("Trident/"); }
		}

		public bool IsFirefox
		{
			get { return this.Has("Firefox/"); }
		}

		public bool IsNetscape
		{
			get { return this.Has("Netscape"); }
		}

		public bool IsMac
		{
			get { return this.Has("Macintosh") || this.Has("Mac OS"); }
		}

		/// <summary>
		/// Whether the browser runs the controls' scripts: any browser (a user agent naming
		/// Mozilla), or no request at all. Plain HTTP clients get the down-level markup.
		/// </summary>
		public bool IsUpLevel
		{
			get { return this.userAgent.Length == 0 || this.Has("Mozilla"); }
		}

		/// <summary>
		/// The major version of the browser's engine: the number after "Firefox/", "MSIE " or
		/// "rv:", else after "Mozilla/"; 0 when none is given.
		/// </summary>
		public int MajorVersion
		{
			get
			{
				foreach (string marker in new string[] { "Firefox/", "MSIE ", "rv:", "Mozilla/" })
				{
					int index = this.userAgent.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
					if (index < 0)
						continue;
					index += marker.Length;
					int end = index;
					while (end < this.userAgent.Length && char.IsDigit(this.userAgent[end]))
						end++;
					if (end > index)
						return int.Parse(this.userAgent.Substring(index, end - index));
				}
				return 0;
			}
		}
	}
}
