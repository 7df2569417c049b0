using System;
using System.Globalization;
using System.Resources;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// The designers' strings by name, formatted with the arguments given.
	/// </summary>
	internal sealed class SR
	{
		private static readonly ResourceManager[] resources =
		{
			new ResourceManager("Infragistics.Web.UI.Design.Resources.DesignerStrings", typeof(SR).Assembly),
			new ResourceManager("Infragistics.Web.UI.Design.Resources.DataTreeStrings", typeof(SR).Assembly),
			new ResourceManager("Infragistics.Web.UI.Design.Resources.DataMenuStrings", typeof(SR).Assembly),
		};

		private SR()
		{
		}

		public static string GetString(string name)
		{
			return GetString(name, null);
		}

		/// <summary>
		/// The first resource set that has the name wins; an unknown name gives an empty string.
		/// </summary>
		public static string GetString(string name, params object[] args)
		{
			string text = null;
			foreach (ResourceManager manager in resources)
			{
				text = manager.GetString(name, CultureInfo.CurrentUICulture);
				if (text != null)
					break;
			}
			if (text == null)
				return string.Empty;
			if (args != null && args.Length > 0)
				text = string.Format(CultureInfo.CurrentCulture, text, args);
			return text;
		}
	}
}
