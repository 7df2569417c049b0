#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Canvas that hosts a GridUC in pnlMain and a GridOptions panel wired to its grid.
	/// </summary>
	internal class WinGridCanvas : Infragistics.Win.AppStyling.Runtime.Canvases.CanvasBase
	{
		#region Variables

		private System.Windows.Forms.Panel WinGridCanvas_Fill_Panel;
		private System.ComponentModel.IContainer components;

		private GridOptions gridOptions1;
		private GridUC gridUC;
		#endregion // Variables


		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinGridCanvas));
            this.WinGridCanvas_Fill_Panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            // 
            // WinGridCanvas_Fill_Panel
            // 
            this.WinGridCanvas_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.WinGridCanvas_Fill_Panel, "WinGridCanvas_Fill_Panel");
            this.WinGridCanvas_Fill_Panel.Name = "WinGridCanvas_Fill_Panel";
            // 
            // WinGridCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.WinGridCanvas_Fill_Panel);
            this.Name = "WinGridCanvas";
            this.Controls.SetChildIndex(this.WinGridCanvas_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion // Component Designer generated code

		#region Main

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Lets the canvas run as a standalone application.
			CanvasBase.CanvasOptions = new AppStylistOptions();
			CanvasBase.CanvasOptions.Load();
			CanvasBase.CanLoadUserControls = true;
			Application.Run(new WinGridCanvas());
		}
		#endregion

		#region Public Methods

		// Closes the row edit template if it is displayed. If the user makes
		// changes in the Options and switches right to Row editing mode without
		// switching canvasses, we need to commit any changes to the edit mode
		// and close the row edit template, which is accomplished by this method.
		//
		public void CloseTemplate( )
		{
			// Call close on the template if its currently displayed.
			//
			if ( null != this.gridUC )
			{
				// With no active row there is no resolved template, so there is nothing to close.
				UltraGridRowEditTemplate template 
				 = null != this.gridUC.Grid.ActiveRow ? this.gridUC.Grid.ActiveRow.RowEditTemplateResolved : null;

				if ( null != template )
					template.Close( false );
			}
		}

        public void ResetLayout()
        {
            // gridOptions1 exists only after LoadUserControls has succeeded.
            if (this.gridOptions1 != null)
            {
                this.gridOptions1.ResetLayout();
            }
        }

		#endregion // Public Methods

		#region Overrides

		public WinGridCanvas()
		{
			InitializeComponent();
			
			this.Text = Shared.SR.GetString("Canvases_Grid_Title");
		}


		/// <summary>
		/// Builds the controls once; later calls reuse them. Nothing is created when the base load
		/// fails. gridUC is created first so that the options can be bound to its grid.
		/// </summary>
		public override bool LoadUserControls()
		{
			bool returnVal = base.LoadUserControls();

			if ( returnVal ) 
			{
				if ( this.gridUC == null )
				{
					this.gridUC = new GridUC();
					this.pnlMain.Controls.Add( gridUC );
					gridUC.Dock = DockStyle.Fill;
				}		
	
				if (this.gridOptions1 == null) 
				{
					this.gridOptions1 = new GridOptions();
					if (this.gridUC != null) gridOptions1.Grid = this.gridUC.Grid;
					this.OptionsControl = this.gridOptions1;
				}	

				return true;
			}	

			return false;
		}

		#endregion // Overrides
	}
}
