using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Options of the ribbon canvas: the style of the ribbon's file menu (kept in the canvas
	/// options) and a button that puts the ribbon back as it was loaded.
	/// </summary>
	public class RibbonOptionsUC : System.Windows.Forms.UserControl
	{
		private const string RIBBON_SECTION_NAME = "RibbonCanvas";

		private UltraGroupBox grpFileMenu;
		private UltraOptionSet optFileMenuStyle;
		private UltraButton btnReset;
		private UltraToolbarsManager toolbarsManager;

		public event EventHandler ResetToolbarsLayout;

		public RibbonOptionsUC()
		{
			this.grpFileMenu = new UltraGroupBox();
			this.grpFileMenu.Text = SR.GetString( "CanvasOptions_Ribbon_FileMenuStyleGroup_Caption" );
			this.grpFileMenu.SetBounds( 8, 8, 220, 80 );

			this.optFileMenuStyle = new UltraOptionSet();
			this.optFileMenuStyle.Items.Add( FileMenuStyle.ApplicationMenu, SR.GetString( "CanvasOptions_Ribbon_FileMenuStyle_ApplicationMenu" ) );
			this.optFileMenuStyle.Items.Add( FileMenuStyle.ApplicationMenu2010, SR.GetString( "CanvasOptions_Ribbon_FileMenuStyle_ApplicationMenu2010" ) );
			this.optFileMenuStyle.SetBounds( 8, 20, 200, 52 );
			this.optFileMenuStyle.ValueChanged += new EventHandler( this.optFileMenuStyle_ValueChanged );
			this.grpFileMenu.Controls.Add( this.optFileMenuStyle );

			this.btnReset = new UltraButton();
			this.btnReset.Text = SR.GetString( "Canvases_ResetButton" );
			this.btnReset.SetBounds( 240, 12, 110, 24 );
			this.btnReset.Click += new EventHandler( this.btnReset_Click );

			this.Controls.Add( this.grpFileMenu );
			this.Controls.Add( this.btnReset );
			this.Height = 96;
		}

		/// <summary>
		/// The ribbon's manager; setting it shows the file menu style from the canvas options.
		/// </summary>
		public UltraToolbarsManager ToolbarsManager
		{
			get { return this.toolbarsManager; }
			set
			{
				this.toolbarsManager = value;

				if ( CanvasBase.ShouldUseDefaults )
					CanvasBase.CanvasOptions.ResetSection( RIBBON_SECTION_NAME );

				this.RefreshFileMenuStyle();
			}
		}

		private void RefreshFileMenuStyle()
		{
			if ( this.toolbarsManager == null )
				return;

			this.optFileMenuStyle.Value = CanvasBase.CanvasOptions.RibbonFileMenuStyle;

			if ( this.optFileMenuStyle.CheckedIndex < 0 )
				this.optFileMenuStyle.CheckedIndex = 0;
		}

		private void optFileMenuStyle_ValueChanged( object sender, EventArgs e )
		{
			if ( this.toolbarsManager == null || this.optFileMenuStyle.CheckedItem == null )
				return;

			FileMenuStyle style = (FileMenuStyle)this.optFileMenuStyle.CheckedItem.DataValue;
			this.toolbarsManager.Ribbon.FileMenuStyle = style;
			CanvasBase.CanvasOptions.RibbonFileMenuStyle = style;
		}

		/// <summary>
		/// Back to the default file menu style and the ribbon as it was loaded.
		/// </summary>
		private void btnReset_Click( object sender, EventArgs e )
		{
			CanvasBase.CanvasOptions.ResetSection( RIBBON_SECTION_NAME );

			if ( this.ResetToolbarsLayout != null )
				this.ResetToolbarsLayout( this, EventArgs.Empty );

			this.RefreshFileMenuStyle();
		}
	}
}
