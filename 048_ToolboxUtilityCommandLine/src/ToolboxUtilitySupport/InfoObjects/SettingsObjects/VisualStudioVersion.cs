using System;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.SettingsObjects
{
	/// <summary>
	/// A Visual Studio version the utility can change
	/// </summary>
	[Serializable]
	public class VisualStudioVersion
	{
		/// <summary>
		/// Display name, for example Visual Studio 2010
		/// </summary>
		[XmlAttribute]
		public string Name { get; set; }

		/// <summary>
		/// Version number, for example 10.0
		/// </summary>
		[XmlAttribute]
		public string Target { get; set; }

		/// <summary>
		/// ProgId of its automation object, for example VisualStudio.DTE.10.0
		/// </summary>
		[XmlAttribute]
		public string ProgId { get; set; }

		/// <summary>
		/// The CLR versions it builds for, oldest first
		/// </summary>
		[XmlAttribute( "Clr" )]
		public string[] ClrVersions { get; set; }
	}
}
