using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.SettingsObjects
{
	/// <summary>
	/// The list of supported Visual Studio versions
	/// </summary>
	[Serializable]
	public class SupportedVSVersions
	{
		[XmlElement( "VisualStudioVersion" )]
		public List<VisualStudioVersion> VisualStudioVersions { get; set; } = new List<VisualStudioVersion>( );
	}
}
