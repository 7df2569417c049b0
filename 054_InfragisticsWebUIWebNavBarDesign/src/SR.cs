namespace Infragistics.WebUI.WebNavBar.Design
{
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
	
	/// <summary>
	/// This class provides access to the default resource file.
	/// </summary>
	internal sealed class SR
	{
		private static SR loader = null;
		private ResourceManager resources;

		/// <summary>
		/// Intantiates a new <b>SR</b> used to retrieve strings from a specified resource.
		/// </summary>
		private SR()
		{
			string baseName = AssemblyRef.BaseResourceName;

			this.resources = new ResourceManager(baseName, this.GetType().Assembly);
		}

		/// <summary>
		/// Double-checked lock on the type object, so only one ResourceManager is built even when
		/// called from several threads.
		/// </summary>
		private static SR GetLoader()
		{
			if (loader == null)
			{
				Type resourceType = typeof(SR);

				Monitor.Enter(resourceType);

				try
				{
					if (loader == null)
						loader = new SR();
				}
				finally
				{
					Monitor.Exit(resourceType);
				}
			}

			return loader;
		}

		/// <summary>
		/// Returns the string set for a specified name using the current locale.
		/// </summary>
		/// <param name="name">Resource name.</param>
		public static string GetString(string name)
		{
			return GetString(null, name);
		}

		/// <summary>
		/// Returns a formatted string with specified arguments using the current locale.
		/// </summary>
		/// <param name="name">Resource identifier.</param>
		/// <param name="args">Formatting arguments.</param>
		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		/// <summary>
		/// Returns the string set for a specified name using the specified culture info.
		/// </summary>
		/// <param name="culture">Culture info used to retrieve resources.</param>
		/// <param name="name">Resource name.</param>
		public static string GetString(CultureInfo culture, string name)
		{
			return GetString(culture, name, null);
		}

		/// <summary>
		/// Returns a formatted string with specified arguments using the specified culture info.
		/// </summary>
		/// <param name="culture">Culture info used to retrieve resources.</param>
		/// <param name="name">Resource identifier.</param>
		/// <param name="args">Formatting arguments.</param>
		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			SR res = GetLoader();

			// GetLoader never returns null here, so this branch is not taken.
			if (res == null)
				return null;

			// A null culture makes ResourceManager use the current UI culture. An unknown name
			// yields null.
			string str = res.resources.GetString(name, culture);
			
            // Formatting is skipped when there are no args, so a stored string with literal braces
            // is returned unchanged; with args a null or malformed string throws.
            if (args != null && args.Length > 0)
                str = string.Format(str, args);

            return str;
            

        }
	}
}
