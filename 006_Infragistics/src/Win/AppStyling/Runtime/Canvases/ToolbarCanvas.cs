/*
 * Hosts the main toolbars user control inside pnlMain, sets up a separate options control, and
 * lets that options control restore the toolbars to their earlier state. On the first successful
 * load the main control is created, then the toolbars manager's layout is saved as binary into an
 * in-memory stream before the options control exists. When the options control raises its reset
 * event, ResetLayout rewinds that stream and loads it back into the same manager.
 */
using Infragistics.Win.UltraWinToolbars;
using System.IO;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    public partial class ToolbarCanvas : CanvasBase
    {
        #region Private Variables

        ToolbarMainUC tbMainUC;
        ToolbarOptionsUC tbOptions;
        /// <summary>
        /// Saved layout, filled once on the first successful load. While it is null, a reset leaves
        /// the layout unchanged.
        /// </summary>
        MemoryStream msMainToolbarsLayout;

        #endregion // Private Variables

        public void ResetLayout()
        {
            this.LoadToolbarsLayout();
        }

        #region Constructor

        public ToolbarCanvas()
        {
            this.InitializeComponent();
            this.Text = Shared.SR.GetString("Canvases_Toolbars_Title");
        }

        #endregion // Constructor

        #region Methods

        #region LoadUserControls

        public override bool LoadUserControls()
        {
            bool success = base.LoadUserControls();

            if (success)
            {
                if (this.tbMainUC == null)
                {
                    this.tbMainUC = new ToolbarMainUC();
                    this.pnlMain.Controls.Add(tbMainUC);
                    this.tbMainUC.Dock = System.Windows.Forms.DockStyle.Fill;
                }

                // The null check on tbOptions means the layout is saved only once. It must run
                // after tbMainUC is created, because SaveToolbarsLayout reads
                // tbMainUC.ToolbarsManager without a null check.
                if (this.tbOptions == null)
                {
                    //store the workspace layout for future resetting
                    this.SaveToolbarsLayout();

                    this.tbOptions = new ToolbarOptionsUC();
                    this.tbOptions.ResetToolbarsLayout += new System.EventHandler(this.tbOptions_ResetToolbarsLayout);
                    this.OptionsControl = this.tbOptions;
                }

                // To reach this line the base load must have succeeded, so the method's result is
                // now simply whether the child controls loaded.
                success = tbMainUC.LoadChildUserControls();
            }
            return success;
        }

        #endregion LoadUserControls      
  
        private void SaveToolbarsLayout()
        { 
            UltraToolbarsManager utm = this.tbMainUC.ToolbarsManager;
            if (utm != null)
            {     
                try
                {
                    //clean up previous stream
                    if (this.msMainToolbarsLayout != null)
                        this.msMainToolbarsLayout.Close();

                    // Any error while saving is swallowed, so a failed save leaves the stream
                    // empty or partly written.
                    this.msMainToolbarsLayout = new MemoryStream();
                    //store toolbars layout
                    utm.SaveAsBinary(this.msMainToolbarsLayout, false);
                }
                catch
                {                   
                }
            }
        }

        private void LoadToolbarsLayout()
        {
            //load last stored toolbars layout
            if (this.tbMainUC != null)
            {
                UltraToolbarsManager utm = this.tbMainUC.ToolbarsManager;
                if (utm != null)
                {
                    //begin update
                    ((UltraComponentControlManagerBase)utm).BeginUpdate();

                    try
                    {
                        // Returning here still runs the finally block, so EndUpdate always matches
                        // the BeginUpdate above.
                        if (msMainToolbarsLayout == null)
                            return;

                        // Rewinding is needed because saving leaves the position at the end, and
                        // each earlier load moves it forward.
                        msMainToolbarsLayout.Position = 0;
                        utm.LoadFromBinary(msMainToolbarsLayout);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        //end update
                        ((UltraComponentControlManagerBase)utm).EndUpdate();
                    }
                }
            }
        }

        #endregion

        #region EventHandler

        private void tbOptions_ResetToolbarsLayout(object sender, System.EventArgs e)
        {
            this.ResetLayout();
        }

        #endregion // Event Handler      
        
    }
}
