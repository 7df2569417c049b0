using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// The controls' string resources: the sets FrameworkAssemblyRef.BaseResourceName lists,
	/// separated by ';' (its trailing ';' gives an empty name, which is skipped).
	/// </summary>
	public sealed class SR
	{
		private static ResourceManager[] _resources;

		private SR()
		{
		}

		/// <summary>
		/// The text stored under name in the first set that holds it; null when none does, so
		/// callers can fall back to their own text.
		/// </summary>
		public static string GetString(string name)
		{
			foreach (ResourceManager manager in Resources)
			{
				string text = manager.GetString(name);
				if (text != null)
					return text;
			}
			return null;
		}

		/// <summary>
		/// The text stored under name, formatted with args.
		/// </summary>
		public static string GetString(string name, params object[] args)
		{
			string text = GetString(name);
			return text == null ? null : string.Format(CultureInfo.CurrentCulture, text, args);
		}

		private static ResourceManager[] Resources
		{
			get
			{
				if (_resources == null)
				{
					// Only the sets this assembly embeds are asked, so a listed set that is not
					// shipped raises no missing-resource error.
					List<string> embedded = new List<string>(typeof(SR).Assembly.GetManifestResourceNames());
					List<ResourceManager> managers = new List<ResourceManager>();
					foreach (string baseName in FrameworkAssemblyRef.BaseResourceName.Split(';'))
					{
						if (baseName.Length > 0 && embedded.Contains(baseName + ".resources"))
							managers.Add(new ResourceManager(baseName, typeof(SR).Assembly));
					}
					_resources = managers.ToArray();
				}
				return _resources;
			}
		}
	}
}
