// Stands in for the items of one tab of Visual Studio's toolbox (EnvDTE.ToolBoxItems).
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using EnvDTE;

namespace VisualStudio
{
	public class FileToolBoxItems : ToolBoxItems
	{
		readonly FileToolBoxTab tab;

		internal FileToolBoxItems( FileToolBoxTab tab )
		{
			this.tab = tab;
		}

		/// <summary>Adds an item; Data is kept as text (for a .NET component, the assembly's path).</summary>
		public ToolBoxItem Add( string Name, object Data, vsToolBoxItemFormat Format )
		{
			XElement item = new XElement( "Item", new XAttribute( "Name", Name ), new XAttribute( "Data", Convert.ToString( Data ) ), new XAttribute( "Format", Format ) );
			tab.Element.Add( item );
			tab.ToolBox.Save( );
			return new FileToolBoxItem( this, item );
		}

		/// <summary>The item at a 1-based index, or of a name; ArgumentException when there is none.</summary>
		public ToolBoxItem Item( object index )
		{
			XElement item = index is int
				? tab.Element.Elements( "Item" ).ElementAtOrDefault( ( int ) index - 1 )
				: tab.Element.Elements( "Item" ).FirstOrDefault( i => ( string ) i.Attribute( "Name" ) == Convert.ToString( index ) );
			if ( item == null )
				throw new ArgumentException( "No toolbox item " + index );
			return new FileToolBoxItem( this, item );
		}

		public IEnumerator GetEnumerator( )
		{
			return tab.Element.Elements( "Item" ).Select( i => new FileToolBoxItem( this, i ) ).ToList( ).GetEnumerator( );
		}

		public int Count
		{
			get { return tab.Element.Elements( "Item" ).Count( ); }
		}

		public ToolBoxTab Parent
		{
			get { return tab; }
		}

		public ToolBoxItem SelectedItem
		{
			get { return tab.ToolBox.selectedItem; }
		}

		public DTE DTE
		{
			get { return null; }
		}

		internal FileToolBox ToolBox
		{
			get { return tab.ToolBox; }
		}
	}
}
