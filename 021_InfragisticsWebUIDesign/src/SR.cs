using System.Globalization;
using System.Resources;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// The strings of this namespace, from its embedded resources.
	/// </summary>
	internal sealed class SR
	{
		static SR loader = null;
		ResourceManager resources;

		SR()
		{
			resources = new ResourceManager("Infragistics.WebUI.Design.Strings", GetType().Assembly);
		}

		static SR GetLoader()
		{
			if (loader == null)
			{
				lock (typeof(SR))
				{
					if (loader == null)
						loader = new SR();
				}
			}
			return loader;
		}

		public static string GetString(string name) { return GetString(null, name); }
		public static string GetString(string name, params object[] args) { return GetString(null, name, args); }
		public static string GetString(CultureInfo culture, string name) { return GetString(culture, name, null); }

		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			string res = GetLoader().resources.GetString(name, culture);
			// Formatting happens only when arguments are given.
			if (args != null && args.Length > 0)
				res = string.Format(res, args);
			return res;
		}
	}
}
