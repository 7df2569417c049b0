using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Options of the toolbar canvas: a button that puts the toolbars back as they were loaded.
	/// </summary>
	public class ToolbarOptionsUC : System.Windows.Forms.UserControl
	{
		private UltraButton btnReset;

		public event EventHandler ResetToolbarsLayout;

		public ToolbarOptionsUC()
		{
			this.btnReset = new UltraButton();
			this.btnReset.Text = SR.GetString( "Canvases_ResetButton" );
			this.btnReset.SetBounds( 8, 8, 110, 24 );
			this.btnReset.Click += new EventHandler( this.btnReset_Click );
			this.Controls.Add( this.btnReset );
			this.Height = 40;
		}

		private void btnReset_Click( object sender, EventArgs e )
		{
			if ( this.ResetToolbarsLayout != null )
				this.ResetToolbarsLayout( this, EventArgs.Empty );
		}
	}
}
