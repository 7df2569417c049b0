namespace Infragistics.WebUI.UltraWebGrid.Design
{
	using System.Globalization;
	using System.Resources;

	/// <summary>
	/// The strings of the grid designer, from its embedded resources.
	/// </summary>
	internal sealed class SR
	{
		private static SR loader;
		private readonly ResourceManager resources;

		private SR()
		{
			this.resources = new ResourceManager("Infragistics.WebUI.UltraWebGrid.Design.Strings", typeof(SR).Assembly);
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

		public static string GetString(string name)
		{
			return GetString(null, name, null);
		}

		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			string text = GetLoader().resources.GetString(name, culture);
			if (args != null && args.Length > 0)
				text = string.Format(text, args);
			return text;
		}
	}
}
