using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// The ribbon canvas's sample: a ribbon with Home, Insert and View tabs over a document area.
	/// The file menu style comes from the canvas options.
	/// </summary>
	public class RibbonUC : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
		private UltraToolbarsManager ultraToolbarsManager1;

		public RibbonUC()
		{
			TextBox document = new TextBox();
			document.Multiline = true;
			document.Dock = DockStyle.Fill;
			this.Controls.Add( document );

			this.ultraToolbarsManager1 = new UltraToolbarsManager( this.components );
			UltraToolbarsManager utm = this.ultraToolbarsManager1;

			utm.BeginUpdate();

			foreach ( string key in new string[] { "New", "Open", "Save", "Paste", "Cut", "Copy", "Table", "Picture", "Chart", "Zoom", "Ruler", "Gridlines" } )
				utm.Tools.Add( new ButtonTool( key ) );

			foreach ( string key in new string[] { "Bold", "Italic", "Underline" } )
				utm.Tools.Add( new StateButtonTool( key ) );

			Ribbon ribbon = utm.Ribbon;
			ribbon.FileMenuToolKeys.AddRange( new string[] { "New", "Open", "Save" } );

			RibbonTab home = ribbon.AddTab( "Home", "Home" );
			home.AddGroup( "Clipboard", "Clipboard" ).Tools.AddToolRange( new string[] { "Paste", "Cut", "Copy" } );
			home.AddGroup( "Font", "Font" ).Tools.AddToolRange( new string[] { "Bold", "Italic", "Underline" } );

			RibbonTab insert = ribbon.AddTab( "Insert", "Insert" );
			insert.AddGroup( "Tables", "Tables" ).Tools.AddTool( "Table" );
			insert.AddGroup( "Illustrations", "Illustrations" ).Tools.AddToolRange( new string[] { "Picture", "Chart" } );

			RibbonTab view = ribbon.AddTab( "View", "View" );
			view.AddGroup( "Zoom", "Zoom" ).Tools.AddTool( "Zoom" );
			view.AddGroup( "Show", "Show" ).Tools.AddToolRange( new string[] { "Ruler", "Gridlines" } );

			ribbon.SelectedTab = home;
			ribbon.FileMenuStyle = CanvasBase.CanvasOptions == null ? FileMenuStyle.ApplicationMenu : CanvasBase.CanvasOptions.RibbonFileMenuStyle;
			ribbon.Visible = true;

			utm.DockWithinContainer = this;
			utm.EndUpdate();
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return this.ultraToolbarsManager1; }
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && this.components != null )
				this.components.Dispose();

			base.Dispose( disposing );
		}
	}
}
