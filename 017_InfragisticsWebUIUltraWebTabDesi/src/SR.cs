/*
 * Lazily creates one shared SR whose ResourceManager reads the Strings resources embedded in this
 * assembly, and exposes GetString overloads that all funnel into the culture-and-arguments
 * version.
 */
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace Infragistics.WebUI.UltraWebTab.Design {
	internal sealed class SR
	{
		static SR loader = null;
		ResourceManager resources;

		SR()
		{
			string resourceFileName = AssemblyRef.BaseResourceName;
			resources = new ResourceManager(resourceFileName, GetType().Assembly);
		}

		static SR GetLoader()
		{
			if (loader == null)
			{
				// Double-checked lock so concurrent first calls build only one loader.
				lock(typeof(SR))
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
			SR sys = GetLoader();
			if (sys == null) return null;
			string res = sys.resources.GetString(name, culture);
			// Formatting runs only when arguments are passed, so text containing braces comes back
			// as stored when called without arguments.
			if (args != null && args.Length > 0)
				res = string.Format(res, args);
			return res;
		}
	}

}
