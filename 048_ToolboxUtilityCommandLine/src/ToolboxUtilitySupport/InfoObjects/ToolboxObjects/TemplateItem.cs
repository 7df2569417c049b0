using System;
using System.Xml.Serialization;

namespace ToolboxUtilitySupport.InfoObjects.ToolboxObjects
{
	/// <summary>
	/// A toolbox item of a template: a component of an assembly found in the product's bin folders
	/// </summary>
	[Serializable]
	public class TemplateItem
	{
		/// <summary>
		/// The item's name in the toolbox
		/// </summary>
		[XmlAttribute]
		public string Name { get; set; }

		/// <summary>
		/// File name of the assembly that holds the component
		/// </summary>
		[XmlAttribute]
		public string Assembly { get; set; }
	}
}
