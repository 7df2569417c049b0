using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Canvas of the panels: a PanelsCanvasUC, whose options put the tiles back where they were
	/// loaded.
	/// </summary>
	public class PanelsCanvas : CanvasBase
	{
		private PanelsCanvasUC panelsUC;
		private PanelsOptionsUC panelsOptions;
		private readonly Dictionary<UltraTile, Point> tilePositions = new Dictionary<UltraTile, Point>();

		public PanelsCanvas()
		{
			this.Text = SR.GetString( "Canvases_Panels_Title" );
		}

		/// <summary>
		/// Builds the panels and their options once, and notes where the tiles start.
		/// </summary>
		public override bool LoadUserControls()
		{
			if ( !base.LoadUserControls() )
				return false;

			if ( this.panelsUC == null )
			{
				this.panelsUC = new PanelsCanvasUC();
				this.pnlMain.Controls.Add( this.panelsUC );
				this.panelsUC.Dock = DockStyle.Fill;

				foreach ( UltraTilePanel tilePanel in new UltraTilePanel[] { this.panelsUC.TilePanel1, this.panelsUC.TilePanel2 } )
					foreach ( UltraTile tile in tilePanel.Tiles )
						this.tilePositions[ tile ] = tile.PositionInNormalMode;
			}

			if ( this.panelsOptions == null )
			{
				this.panelsOptions = new PanelsOptionsUC();
				this.panelsOptions.ResetTilePanelLayout += new EventHandler( this.panelsOptions_ResetTilePanelLayout );
				this.OptionsControl = this.panelsOptions;
			}

			return true;
		}

		/// <summary>
		/// Puts the tiles back in their first places and lays the panels out again.
		/// </summary>
		public void ResetLayout()
		{
			if ( this.panelsUC == null )
				return;

			foreach ( KeyValuePair<UltraTile, Point> p in this.tilePositions )
				p.Key.PositionInNormalMode = p.Value;

			this.panelsUC.TilePanel1.PerformLayout();
			this.panelsUC.TilePanel2.PerformLayout();
			this.panelsUC.LayoutPanel();
		}

		private void panelsOptions_ResetTilePanelLayout( object sender, EventArgs e )
		{
			this.ResetLayout();
		}
	}
}
