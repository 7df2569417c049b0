using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Canvas of the editors: an EditorsUC whose bound editors show the current row of a grid of
	/// sample data.
	/// </summary>
	public class EditorsCanvas : CanvasBase
	{
		private EditorsUC editorsUC;
		private UltraGrid grid;

		/// <summary>
		/// The columns the editors bind to: String 1, Decimal 1, Color 1, Decimal 2, DateTime 1 and
		/// Double 1, to which Int32 1 and Font Name are added.
		/// </summary>
		private Type[] columnTypes = new Type[] { typeof( string ), typeof( decimal ), typeof( Color ), typeof( decimal ), typeof( DateTime ), typeof( double ) };

		public EditorsCanvas()
		{
			this.Text = SR.GetString( "Canvases_Editors_Title" );
		}

		/// <summary>
		/// Builds the grid and the editors once; the editors bind to the grid's data.
		/// </summary>
		public override bool LoadUserControls()
		{
			if ( !base.LoadUserControls() )
				return false;

			if ( this.editorsUC == null )
			{
				DataTable data = DummyDataCreator.GetData( 20, this.columnTypes );
				data.Columns.Add( "Int32 1", typeof( int ) );
				data.Columns.Add( "Font Name", typeof( string ) );

				for ( int i = 0; i < data.Rows.Count; i++ )
				{
					data.Rows[ i ][ "Int32 1" ] = ( ( i + 1 ) * 11111 ) % 100000;
					data.Rows[ i ][ "Font Name" ] = i % 2 == 0 ? "Arial" : "Verdana";
				}

				this.grid = new UltraGrid();
				this.grid.Dock = DockStyle.Bottom;
				this.grid.Height = 120;
				this.grid.DataSource = data;

				this.editorsUC = new EditorsUC();
				this.editorsUC.Dock = DockStyle.Fill;

				this.pnlMain.Controls.Add( this.editorsUC );
				this.pnlMain.Controls.Add( this.grid );

				this.editorsUC.Grid = this.grid;
			}

			return true;
		}

		/// <summary>
		/// The grid whose current row the editors show.
		/// </summary>
		internal UltraGrid Grid
		{
			get { return this.grid; }
		}
	}
}
