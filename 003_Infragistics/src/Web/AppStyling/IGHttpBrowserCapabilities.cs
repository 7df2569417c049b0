/*
 * Answers browser capability lookups with fixed values and with the version reported by a
 * BrowserInformation instance. IGPage sets it as the request's Browser, so controls rendered on
 * that page see this profile.
 */
using System.Web;

namespace Infragistics.Web.AppStyling
{
	public class IGHttpBrowserCapabilities: HttpBrowserCapabilities
	{
		private BrowserInformation _browserSettings;
		
		public IGHttpBrowserCapabilities(BrowserInformation browserSettings )
		{
			this._browserSettings = browserSettings;
		}

		public override string this [ string key ]
		{
			get	
			{
				if(key == "browser")
				{
					return "IE";
				}
				if(key == "version")
				{
					// Joins both parts, so a MajorVersion of "6" and a MinorVersion of "0" give
					// "6.0".
					return string.Format("{0}.{1}", this._browserSettings.MajorVersion, this._browserSettings.MinorVersion);
				}
				if(key == "majorversion")
				{
					return this._browserSettings.MajorVersion;
				}
				if(key == "minorversion")
				{
					return this._browserSettings.MinorVersion;
				}
				if(key == "javascript")
				{
					return "true";
				}
				if(key == "w3cdomversion")
				{
					return "1.1";
				}
				if(key == "tables")
				{
					return "false";
				}
				if(key == "ecmascriptversion")
				{
					return "0.9";
				}
				if(key == "cookies")
				{
					return "false";
				}
				if(key == "jscriptversion")
				{
					return "1.0";
				}
                if(key == "win32")
                {
                    return "true";
                }
				// Keys are matched exactly and case-sensitively. Any other key, or a different
				// casing, gets an empty string.
				return "";
			}
		}
	}
}
