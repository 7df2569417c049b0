using System;
using System.Resources;
using System.Globalization;

namespace Infragistics.WebUI.UltraWebToolbar.Design
{
	/// <summary>
	///      Provides access to the localized strings stored in the
	///      resources of this assembly.
	/// </summary>
	internal sealed class SR
	{
		private static SR loader;

		private ResourceManager resources;

		private SR()
		{
			resources = new ResourceManager("Infragistics.WebUI.UltraWebToolbar.Design.Strings", GetType().Assembly);
		}

		private static SR GetLoader()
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

		/// <summary>
		///     Retrieves the requested string from the resource file.
		/// </summary>
		public static string GetString(string name)
		{
			return GetString(null, name);
		}

		/// <summary>
		///     Retrieves the requested string from the resource file, formatted with the arguments.
		/// </summary>
		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		public static string GetString(CultureInfo culture, string name)
		{
			return GetString(culture, name, (object[])null);
		}

		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			string s = GetLoader().resources.GetString(name, culture);
			if (args != null && args.Length > 0)
				return string.Format(s, args);
			return s;
		}
	}
}
