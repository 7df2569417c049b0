/*
 * Embeds a ribbon demo control and a ribbon options control in the canvas's main panel, creating
 * each at most once and only after base loading succeeds. Just before the options control is
 * created and bound to the ribbon's toolbars manager, the manager's layout is saved as binary into
 * an in-memory stream. When the options control raises its reset event, that snapshot is loaded
 * back into the same manager. The snapshot therefore reflects the layout from before any changes
 * made through the options control.
 */
#region Using directives

using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;


using Infragistics.Win.AppStyling.Runtime.Actions;
using Infragistics.Win.AppStyling.Runtime.GroupBy;
using Infragistics.Shared;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Summary description for RibbonCanvas.
	/// </summary>
	public class RibbonCanvas : CanvasBase
	{
		private System.ComponentModel.Container components;
        private RibbonUC ribbonUC;
        private RibbonOptionsUC ribbonOptions;

        /// <summary>
        /// Binary layout snapshot written by SaveToolbarsLayout and read by LoadToolbarsLayout; it
        /// stays null until a save runs with a non-null toolbars manager.
        /// </summary>
        private MemoryStream msRibbonLayout;

		#region Constructor

		public RibbonCanvas() : base()
		{
			InitializeComponent();

			this.Text = SR.GetString( "Canvases_Ribbon_Title" );
		}

		#endregion Constructor

		#region UserControl Management

		/// <summary>
		/// Loads the UserControls
		/// </summary>
		public override bool LoadUserControls() 
		{
			// If base loading returns false, nothing is created here, and the null checks let a
			// later call create the controls instead.
			bool b = base.LoadUserControls();

            if ( b )
            {  
                if ( this.ribbonUC == null )
                {
                    this.ribbonUC = new RibbonUC();

                    this.pnlMain.Controls.Add( this.ribbonUC );
                    this.ribbonUC.Dock = DockStyle.Fill;
                }

                if ( this.ribbonOptions == null )
                {
                    // Saving happens before the options control receives the toolbars manager, and
                    // relies on ribbonUC having been created in the block above.
                    this.SaveToolbarsLayout( );

                    this.ribbonOptions= new RibbonOptionsUC();
                    this.ribbonOptions.ResetToolbarsLayout += new System.EventHandler(this.ribbonOptions_ResetToolbarsLayout);
                    
                    this.ribbonOptions.ToolbarsManager = this.ribbonUC.ToolbarsManager;
                    this.OptionsControl = this.ribbonOptions;
                }
            }

			return b;
		}
		#endregion // UserControl Management

        private void SaveToolbarsLayout( )
        {
            UltraToolbarsManager tlManager = this.ribbonUC.ToolbarsManager;
            if ( null != tlManager )
            {
                try
                {
                    // Any earlier snapshot stream is closed before being replaced. If saving
                    // throws, the exception is swallowed and the new stream may hold a partial
                    // layout.
                    if ( null != this.msRibbonLayout )
                        this.msRibbonLayout.Close( );

                    this.msRibbonLayout = new MemoryStream( );
                    tlManager.SaveAsBinary(this.msRibbonLayout, false);
                }
                catch
                {
                }
            }
        }

        private void LoadToolbarsLayout( )
        {
            if ( null != this.ribbonUC )
            {
                UltraToolbarsManager tlManager = this.ribbonUC.ToolbarsManager;
                if ( null != tlManager )
                {
                    // EndUpdate sits in the finally block, so the update is also ended on the
                    // early return when no snapshot exists and when loading throws.
                    tlManager.BeginUpdate( );

                    try
                    {
                        if ( null == this.msRibbonLayout )
                            return;

                        // Rewinding to the start lets the same snapshot be loaded again on every
                        // reset, whatever position an earlier save or load left it at.
                        this.msRibbonLayout.Position = 0;

                        tlManager.LoadFromBinary(this.msRibbonLayout);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        tlManager.EndUpdate();
                    }
                }
            }
        }

        public void ResetLayout( )
        {
            this.LoadToolbarsLayout( );
        }

        private void ribbonOptions_ResetToolbarsLayout(object sender, System.EventArgs e)
        {
            this.ResetLayout( );
        }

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

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonCanvas));
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            // 
            // RibbonCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "RibbonCanvas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
