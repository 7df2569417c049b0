using System;
using System.Collections;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Options of the tab canvas: the tab style and where and when the tabs show a close button.
	/// Each change goes to all the canvas's tab controls and tab strips and into the canvas
	/// options.
	/// </summary>
	public class TabOptionsUC : System.Windows.Forms.UserControl
	{
		private const string TAB_SECTION_NAME = "TabCanvas";

		private ArrayList tabControls;
		private ArrayList tabStripControls;
		private UltraComboEditor cboTabStyle;
		private UltraComboEditor cboCloseButtonLocation;
		private UltraComboEditor cboCloseButtonVisibility;
		private UltraButton btnReset;
		private bool refreshing;

		public TabOptionsUC()
		{
			this.cboTabStyle = this.AddCombo( "CanvasOptions_Tabs_TabStyle", 8, typeof( UltraTabControlStyle ) );
			this.cboCloseButtonLocation = this.AddCombo( "CanvasOptions_Tabs_CloseButtonLocation", 36, typeof( TabCloseButtonLocation ) );
			this.cboCloseButtonVisibility = this.AddCombo( "CanvasOptions_Tabs_CloseButtonVisibility", 64, typeof( TabCloseButtonVisibility ) );

			this.btnReset = new UltraButton();
			this.btnReset.Text = SR.GetString( "Canvases_ResetButton" );
			this.btnReset.SetBounds( 360, 8, 110, 24 );
			this.btnReset.Click += new EventHandler( this.btnReset_Click );
			this.Controls.Add( this.btnReset );
			this.Height = 96;
		}

		private UltraComboEditor AddCombo( string textKey, int top, Type enumType )
		{
			Label label = new Label();
			label.Text = SR.GetString( textKey );
			label.SetBounds( 8, top + 3, 150, 20 );
			this.Controls.Add( label );

			UltraComboEditor combo = new UltraComboEditor();
			combo.DropDownStyle = DropDownStyle.DropDownList;
			foreach ( object value in Enum.GetValues( enumType ) )
				combo.Items.Add( value, value.ToString() );
			combo.SetBounds( 160, top, 180, 21 );
			combo.ValueChanged += new EventHandler( this.combo_ValueChanged );
			this.Controls.Add( combo );
			return combo;
		}

		public ArrayList TabControls
		{
			get { return this.tabControls; }
			set
			{
				this.tabControls = value;
				this.ApplyOptions();
			}
		}

		public ArrayList TabStripControls
		{
			get { return this.tabStripControls; }
			set
			{
				this.tabStripControls = value;
				this.ApplyOptions();
			}
		}

		/// <summary>
		/// Back to the default tab options.
		/// </summary>
		public void ResetLayout()
		{
			CanvasBase.CanvasOptions.ResetSection( TAB_SECTION_NAME );
			this.ApplyOptions();
		}

		/// <summary>
		/// Shows the canvas options and gives them to the tab controls and strips.
		/// </summary>
		private void ApplyOptions()
		{
			this.refreshing = true;
			try
			{
				this.cboTabStyle.Value = CanvasBase.CanvasOptions.TabStyle;
				this.cboCloseButtonLocation.Value = CanvasBase.CanvasOptions.TabCloseButtonLocation;
				this.cboCloseButtonVisibility.Value = CanvasBase.CanvasOptions.TabCloseButtonVisibility;
			}
			finally
			{
				this.refreshing = false;
			}

			foreach ( ArrayList list in new ArrayList[] { this.tabControls, this.tabStripControls } )
			{
				if ( list == null )
					continue;

				foreach ( UltraTabControlBase tabControl in list )
				{
					tabControl.Style = CanvasBase.CanvasOptions.TabStyle;
					tabControl.CloseButtonLocation = CanvasBase.CanvasOptions.TabCloseButtonLocation;
					tabControl.TabCloseButtonVisibility = CanvasBase.CanvasOptions.TabCloseButtonVisibility;
				}
			}
		}

		private void combo_ValueChanged( object sender, EventArgs e )
		{
			if ( this.refreshing )
				return;

			UltraComboEditor combo = (UltraComboEditor)sender;
			if ( combo.Value == null )
				return;

			if ( combo == this.cboTabStyle )
				CanvasBase.CanvasOptions.TabStyle = (UltraTabControlStyle)combo.Value;
			else if ( combo == this.cboCloseButtonLocation )
				CanvasBase.CanvasOptions.TabCloseButtonLocation = (TabCloseButtonLocation)combo.Value;
			else
				CanvasBase.CanvasOptions.TabCloseButtonVisibility = (TabCloseButtonVisibility)combo.Value;

			this.ApplyOptions();
		}

		private void btnReset_Click( object sender, EventArgs e )
		{
			this.ResetLayout();
		}
	}
}
