// Stands in for one tab of Visual Studio's toolbox (EnvDTE.ToolBoxTab).
using System.Xml.Linq;
using EnvDTE;

namespace VisualStudio
{
	public class FileToolBoxTab : ToolBoxTab
	{
		internal readonly FileToolBox ToolBox;
		internal readonly XElement Element;

		internal FileToolBoxTab( FileToolBox toolBox, XElement element )
		{
			ToolBox = toolBox;
			Element = element;
		}

		public string Name
		{
			get { return ( string ) Element.Attribute( "Name" ); }
			set { Element.SetAttributeValue( "Name", value ); ToolBox.Save( ); }
		}

		public ToolBoxItems ToolBoxItems
		{
			get { return new FileToolBoxItems( this ); }
		}

		public void Delete( )
		{
			Element.Remove( );
			ToolBox.Save( );
		}

		public void Activate( )
		{
			ToolBox.activeTab = this;
		}

		public ToolBoxTabs Collection
		{
			get { return ToolBox.ToolBoxTabs; }
		}

		public bool ListView
		{
			get { return ( bool? ) Element.Attribute( "ListView" ) ?? false; }
			set { Element.SetAttributeValue( "ListView", value ); ToolBox.Save( ); }
		}

		public DTE DTE
		{
			get { return null; }
		}
	}
}
