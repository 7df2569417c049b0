using System;
using System.Resources;
using System.Globalization;

using Infragistics.WebUI.WebCombo;
namespace Infragistics.WebUI.WebCombo.Design
{
	/// <summary>
	///      Provides access to the localized strings stored in the
	///      resources of this assembly.
	/// </summary>
	internal sealed class SR
	{
		/// <summary>
		/// Created on first use by GetLoader and shared for the lifetime of the process.
		/// </summary>
		private static SR loader;

		private ResourceManager resources;

		private SR()
		{
			string s = AssemblyRef.BaseResourceName;
			resources = new ResourceManager(s, GetType().Assembly);
		}

		private static SR GetLoader()
		{
			// Double-checked lock on the SR type object so that only one loader is created when
			// several threads ask at once.
			if (loader == null)
			{
				System.Type t = typeof(Infragistics.WebUI.WebCombo.Design.SR);
				System.Threading.Monitor.Enter(t);
				try
				{
					if (loader == null)
					{
						loader = new SR();
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(t);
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
		///     Retrieves the requested string from the resource file.
		/// </summary>
		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		/// <summary>
		///     Retrieves the requested string from the resource file.
		/// </summary>
		public static string GetString(CultureInfo culture, string name)
		{
			return GetString(culture, name, (object[])null);
		}

		/// <summary>
		///     Retrieves the requested string from the resource file.
		/// </summary>
		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			// Every overload ends here; the null culture from the shorter overloads means the
			// current UI culture is used.
			SR sys = GetLoader();

			if (sys == null)
				return null;

			string s = sys.resources.GetString(name, culture);

			// Formatting is applied only when arguments are given, so a resource text containing
			// braces is returned as is otherwise.
			if (args != null && args.Length > 0)
				return string.Format(s, args);
			else
				return s;
		}
	}
}
