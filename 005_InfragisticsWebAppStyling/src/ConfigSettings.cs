using Microsoft.Win32;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// The console's defaults, kept in the user's registry: read when made, written by Save.
	/// </summary>
	public class ConfigSettings
	{
		private const string KeyName = @"Software\AppStyleConsole";

		private string defaultStyleLibraryPath = string.Empty;
		private string defaultStyleSet = string.Empty;

		public ConfigSettings()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
			{
				if (key != null)
				{
					this.defaultStyleLibraryPath = (string)key.GetValue("DefaultStyleLibraryPath", string.Empty);
					this.defaultStyleSet = (string)key.GetValue("DefaultStyleSet", string.Empty);
				}
			}
		}

		/// <summary>
		/// The style library (.wsl) style sets are imported from.
		/// </summary>
		public string DefaultStyleLibraryPath
		{
			get { return this.defaultStyleLibraryPath; }
			set { this.defaultStyleLibraryPath = value ?? string.Empty; }
		}

		public string DefaultStyleSet
		{
			get { return this.defaultStyleSet; }
			set { this.defaultStyleSet = value ?? string.Empty; }
		}

		public void Save()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				key.SetValue("DefaultStyleLibraryPath", this.defaultStyleLibraryPath);
				key.SetValue("DefaultStyleSet", this.defaultStyleSet);
			}
		}
	}
}
