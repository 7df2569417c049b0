using System;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.SettingsObjects
{
	/// <summary>
	/// The Toolbox Utility's settings (ToolboxSettings.xml, or the /settings file)
	/// </summary>
	[Serializable]
	[XmlRoot( "Settings" )]
	public class Settings
	{
		/// <summary>
		/// The Visual Studio versions the utility can change
		/// </summary>
		public SupportedVSVersions SupportedVSVersions { get; set; } = new SupportedVSVersions( );

		/// <summary>
		/// The folder products are installed under (&lt;name&gt;/&lt;version&gt;/CLR&lt;clr&gt;/Bin), for
		/// a product given no /binfolder; a relative path is taken from the program's folder
		/// </summary>
		public string ProductsFolder { get; set; }
	}
}
