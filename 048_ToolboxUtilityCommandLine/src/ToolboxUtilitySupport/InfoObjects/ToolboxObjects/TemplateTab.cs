using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.ToolboxObjects
{
	/// <summary>
	/// A toolbox tab of a template, with its items
	/// </summary>
	[Serializable]
	public class TemplateTab
	{
		/// <summary>
		/// The tab's name; the toolbox shows it followed by the product's version
		/// </summary>
		[XmlAttribute]
		public string Name { get; set; }

		/// <summary>
		/// The items of the tab
		/// </summary>
		[XmlElement( "Item" )]
		public List<TemplateItem> Items { get; set; } = new List<TemplateItem>( );
	}
}
