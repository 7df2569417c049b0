// Stands in for the tab collection of Visual Studio's toolbox (EnvDTE.ToolBoxTabs).
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using EnvDTE;

namespace VisualStudio
{
	public class FileToolBoxTabs : ToolBoxTabs
	{
		readonly FileToolBox toolBox;

		internal FileToolBoxTabs( FileToolBox toolBox )
		{
			this.toolBox = toolBox;
		}

		public ToolBoxTab Add( string Name )
		{
			XElement tab = new XElement( "Tab", new XAttribute( "Name", Name ) );
			toolBox.Document.Root.Add( tab );
			toolBox.Save( );
			return new FileToolBoxTab( toolBox, tab );
		}

		/// <summary>The tab at a 1-based index, or of a name; ArgumentException when there is none.</summary>
		public ToolBoxTab Item( object index )
		{
			XElement tab = index is int
				? toolBox.Document.Root.Elements( "Tab" ).ElementAtOrDefault( ( int ) index - 1 )
				: toolBox.Document.Root.Elements( "Tab" ).FirstOrDefault( t => ( string ) t.Attribute( "Name" ) == Convert.ToString( index ) );
			if ( tab == null )
				throw new ArgumentException( "No toolbox tab " + index );
			return new FileToolBoxTab( toolBox, tab );
		}

		public IEnumerator GetEnumerator( )
		{
			return toolBox.Document.Root.Elements( "Tab" ).Select( t => new FileToolBoxTab( toolBox, t ) ).ToList( ).GetEnumerator( );
		}

		public int Count
		{
			get { return toolBox.Document.Root.Elements( "Tab" ).Count( ); }
		}

		public ToolBox Parent
		{
			get { return toolBox; }
		}

		public DTE DTE
		{
			get { return null; }
		}
	}
}
