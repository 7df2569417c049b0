using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ToolboxUtilitySupport.InfoObjects.ProductObjects;

namespace ToolboxUtilityCommandLine.InfoObjects.ConfigObjects
{
	/// <summary>
	/// The products one run of the command line processes. Read from a /config file and saved as
	/// the run record, both as XML.
	/// </summary>
	[Serializable]
	[XmlRoot( "CommandLineSettings" )]
	public class CommandLineSettings
	{
		#region Properties

		/// <summary>
		/// The products to install or uninstall, in order
		/// </summary>
		[XmlArray( "Products" )]
		[XmlArrayItem( "Product" )]
		public List<IgProduct> Products { get; set; } = new List<IgProduct>( );

		#endregion // Properties
	}
}
