using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// The toolbar canvas's sample: a menu bar and standard and formatting toolbars over a
	/// document area.
	/// </summary>
	public class ToolbarMainUC : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
		private UltraToolbarsManager ultraToolbarsManager1;
		private TextBox txtDocument;

		public ToolbarMainUC()
		{
			this.ultraToolbarsManager1 = new UltraToolbarsManager( this.components );
			UltraToolbarsManager utm = this.ultraToolbarsManager1;

			utm.BeginUpdate();

			foreach ( string key in new string[] { "New", "Open", "Save", "Print", "Cut", "Copy", "Paste", "Undo", "Redo" } )
				utm.Tools.Add( new ButtonTool( key ) );

			foreach ( string key in new string[] { "Bold", "Italic", "Underline" } )
				utm.Tools.Add( new StateButtonTool( key ) );

			PopupMenuTool file = new PopupMenuTool( "File" );
			file.ToolKeys.AddRange( new string[] { "New", "Open", "Save", "Print" } );
			utm.Tools.Add( file );

			PopupMenuTool edit = new PopupMenuTool( "Edit" );
			edit.ToolKeys.AddRange( new string[] { "Undo", "Redo", "Cut", "Copy", "Paste" } );
			utm.Tools.Add( edit );

			UltraToolbar menu = utm.Toolbars.AddToolbar( "MenuBar" );
			menu.Text = "Menu Bar";
			menu.IsMainMenuBar = true;
			menu.Tools.AddToolRange( new string[] { "File", "Edit" } );

			UltraToolbar standard = utm.Toolbars.AddToolbar( "Standard" );
			standard.Tools.AddToolRange( new string[] { "New", "Open", "Save", "Print", "Cut", "Copy", "Paste" } );

			UltraToolbar formatting = utm.Toolbars.AddToolbar( "Formatting" );
			formatting.Tools.AddToolRange( new string[] { "Bold", "Italic", "Underline", "Undo", "Redo" } );

			utm.DockWithinContainer = this;
			utm.EndUpdate();
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return this.ultraToolbarsManager1; }
		}

		/// <summary>
		/// Adds the document area under the toolbars, once.
		/// </summary>
		public bool LoadChildUserControls()
		{
			if ( this.txtDocument == null )
			{
				this.txtDocument = new TextBox();
				this.txtDocument.Multiline = true;
				this.txtDocument.Dock = DockStyle.Fill;
				this.txtDocument.Text = Shared.SR.GetString( "Canvases_Toolbars_Title" );
				this.Controls.Add( this.txtDocument );
				this.txtDocument.BringToFront();
			}

			return true;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && this.components != null )
				this.components.Dispose();

			base.Dispose( disposing );
		}
	}
}
