using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Canvas of the splitters: a SplittersCanvasUC, with options for the collapse buttons and the
	/// splitter width (kept in the canvas options).
	/// </summary>
	public class SplittersCanvas : CanvasBase
	{
		private SplittersCanvasUC splittersUC;
		private Panel splitterOptions;
		private UltraCheckEditor chkShowCollapseButtons;
		private UltraNumericEditor numExtent;

		public SplittersCanvas()
		{
			this.InitializeComponent();
			this.Text = SR.GetString( "Canvases_Splitters_Title" );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SplittersCanvas ) );
			( (System.ComponentModel.ISupportInitialize)( this.pnlMain ) ).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources( this, "$this" );
			this.Name = "SplittersCanvas";
			( (System.ComponentModel.ISupportInitialize)( this.pnlMain ) ).EndInit();
			this.ResumeLayout( false );
		}

		/// <summary>
		/// Builds the splitters and their options once, set as the canvas options say.
		/// </summary>
		public override bool LoadUserControls()
		{
			if ( !base.LoadUserControls() )
				return false;

			if ( this.splittersUC == null )
			{
				this.splittersUC = new SplittersCanvasUC();
				this.pnlMain.Controls.Add( this.splittersUC );
				this.splittersUC.Dock = DockStyle.Fill;
				this.splittersUC.ResetLayout();
			}

			if ( this.splitterOptions == null )
			{
				this.chkShowCollapseButtons = new UltraCheckEditor();
				this.chkShowCollapseButtons.Text = SR.GetString( "CanvasOptions_Splitters_ShowCollapseButtons" );
				this.chkShowCollapseButtons.SetBounds( 8, 8, 220, 20 );

				Label lblExtent = new Label();
				lblExtent.Text = SR.GetString( "CanvasOptions_Splitters_Extent" );
				lblExtent.SetBounds( 8, 36, 120, 20 );

				this.numExtent = new UltraNumericEditor();
				this.numExtent.MinValue = 1;
				this.numExtent.MaxValue = 40;
				this.numExtent.SetBounds( 130, 34, 60, 21 );

				this.chkShowCollapseButtons.Checked = CanvasBase.CanvasOptions.Splitter_ShowCollapseButtons;
				this.numExtent.Value = CanvasBase.CanvasOptions.Splitter_Extent;
				this.splittersUC.ShowCollapseButtons( this.chkShowCollapseButtons.Checked );
				this.splittersUC.SetSplitterExtent( (int)this.numExtent.Value );

				this.chkShowCollapseButtons.CheckedChanged += new EventHandler( this.chkShowCollapseButtons_CheckedChanged );
				this.numExtent.ValueChanged += new EventHandler( this.numExtent_ValueChanged );

				this.splitterOptions = new Panel();
				this.splitterOptions.Height = 64;
				this.splitterOptions.Controls.Add( this.chkShowCollapseButtons );
				this.splitterOptions.Controls.Add( lblExtent );
				this.splitterOptions.Controls.Add( this.numExtent );
				this.OptionsControl = this.splitterOptions;
			}

			return true;
		}

		private void chkShowCollapseButtons_CheckedChanged( object sender, EventArgs e )
		{
			this.splittersUC.ShowCollapseButtons( this.chkShowCollapseButtons.Checked );
		}

		private void numExtent_ValueChanged( object sender, EventArgs e )
		{
			this.splittersUC.SetSplitterExtent( (int)this.numExtent.Value );
		}
	}
}
