// Stands in for Visual Studio's toolbox window (EnvDTE.ToolBox), kept as an XML file that every change rewrites.
using System.IO;
using System.Xml.Linq;
using EnvDTE;

namespace VisualStudio
{
	/// <summary>
	/// The toolbox of one Visual Studio version: &lt;ToolBox&gt;&lt;Tab Name&gt;&lt;Item Name Data Format/&gt;…
	/// </summary>
	public class FileToolBox : ToolBox
	{
		readonly string path;
		internal readonly XDocument Document;
		internal FileToolBoxTab activeTab;
		internal FileToolBoxItem selectedItem;

		public FileToolBox( string path )
		{
			this.path = path;
			Document = File.Exists( path ) ? XDocument.Load( path ) : new XDocument( new XElement( "ToolBox" ) );
		}

		/// <summary>Writes the toolbox back to its file.</summary>
		internal void Save( )
		{
			Document.Save( path );
		}

		public ToolBoxTabs ToolBoxTabs
		{
			get { return new FileToolBoxTabs( this ); }
		}

		public ToolBoxTab ActiveTab
		{
			get { return activeTab; }
		}

		/// <summary>No automation root in this stand-in.</summary>
		public DTE DTE
		{
			get { return null; }
		}

		/// <summary>No window in this stand-in.</summary>
		public Window Parent
		{
			get { return null; }
		}
	}
}
