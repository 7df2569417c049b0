using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Options of the dock manager canvas: a button that puts the panes back as they were loaded.
	/// </summary>
	public class DockOptionsUC : System.Windows.Forms.UserControl
	{
		private UltraButton btnReset;

		public event EventHandler ResetDockManagerCanvas;

		public DockOptionsUC()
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
			if ( this.ResetDockManagerCanvas != null )
				this.ResetDockManagerCanvas( this, EventArgs.Empty );
		}
	}
}
