// Stands in for one item of Visual Studio's toolbox (EnvDTE.ToolBoxItem).
using System.Xml.Linq;
using EnvDTE;

namespace VisualStudio
{
	public class FileToolBoxItem : ToolBoxItem
	{
		readonly FileToolBoxItems items;
		readonly XElement element;

		internal FileToolBoxItem( FileToolBoxItems items, XElement element )
		{
			this.items = items;
			this.element = element;
		}

		public string Name
		{
			get { return ( string ) element.Attribute( "Name" ); }
			set { element.SetAttributeValue( "Name", value ); items.ToolBox.Save( ); }
		}

		public void Delete( )
		{
			element.Remove( );
			items.ToolBox.Save( );
		}

		public void Select( )
		{
			items.ToolBox.selectedItem = this;
		}

		public ToolBoxItems Collection
		{
			get { return items; }
		}

		public DTE DTE
		{
			get { return null; }
		}
	}
}
