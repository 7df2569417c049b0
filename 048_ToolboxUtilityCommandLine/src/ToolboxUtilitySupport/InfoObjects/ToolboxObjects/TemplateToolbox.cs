using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.ToolboxObjects
{
	/// <summary>
	/// A product's toolbox template:
	/// &lt;Toolbox&gt;&lt;Tab Name="…"&gt;&lt;Item Name="…" Assembly="….dll" /&gt;…&lt;/Tab&gt;…&lt;/Toolbox&gt;
	/// </summary>
	[Serializable]
	[XmlRoot( "Toolbox" )]
	public class TemplateToolbox
	{
		/// <summary>
		/// The tabs to add to the toolbox
		/// </summary>
		[XmlElement( "Tab" )]
		public List<TemplateTab> Tabs { get; set; } = new List<TemplateTab>( );
	}
}
