/*
 * Hosts a docking user control inside a styling canvas, with an options panel that can put the
 * docking layout back to how it first looked. LoadUserControls builds the docking control in the
 * main panel. Just before it creates the options control, it saves the dock manager layout into an
 * in-memory stream. Later, the options control's reset event or a call to ResetLayout reads the
 * layout back from that stream. The stream is the state shared by the save and load steps, so a
 * reset does nothing until a save has run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.AppStylingSupport;
using Infragistics.Shared;


namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// UltraDockManager profile canvas
    /// </summary>
    [ToolboxItem(false)]
    public partial class DockManagerCanvas : CanvasBase
    {
        #region Private Vars

		/// <summary>
		/// Created in LoadUserControls and stays null until that method first succeeds.
		/// </summary>
		private DockManagerUC dockUC;
        private DockOptionsUC dockOptions;
        /// <summary>
        /// Holds the saved binary layout and is null until the first save, in which case
        /// LoadDockManagerLayout returns without doing anything.
        /// </summary>
        private System.IO.MemoryStream msDockManagerLayout;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a boolean value indicating whether floating windows
        /// of the UltraDockManager should be rendered or not.
        /// </summary>
        public bool ShowFloatingWindows
        {
            get
            {
                return this.dockUC.ShowFloatingWindows;
            }
            set
            {
                // The value is passed on only when this canvas and the docking control both have
                // window handles; otherwise it is dropped, not kept for later.
                if ( this.IsHandleCreated && this.dockUC != null && this.dockUC.IsHandleCreated )
                    this.dockUC.ShowFloatingWindows = value;
            }
        }

        #endregion // Public Properties

        #region Save/Load Methods

        #region SaveDockManagerLayout

        private void SaveDockManagerLayout()
        {
            // Save the dock manager so we can reset its layout 
            Infragistics.Win.UltraWinDock.UltraDockManager dockManager = dockUC.DockManager;

            if (null != dockManager)
            {
                // Closes the earlier snapshot stream before a new one replaces it.
                if (null != msDockManagerLayout)
                    msDockManagerLayout.Close();

                try
                {
                    msDockManagerLayout = new System.IO.MemoryStream();
                    // Exceptions here are swallowed, so a failed save can leave a new stream that
                    // is empty or only partly written.
                    dockManager.SaveAsBinary(msDockManagerLayout);
                }

                catch { }
            }
        }
        #endregion // SaveDockManagerLayout

        #region LoadDockManagerLayout

        private void LoadDockManagerLayout()
        {
            if (null == msDockManagerLayout)
                return;

            Infragistics.Win.UltraWinDock.UltraDockManager dockManager = dockUC.DockManager;
            // Updates are held off during the load, and the finally block ends the update even if
            // loading throws.
            dockManager.BeginUpdate();

            try
            {
                if (null != dockManager)
                {
                    // Rewinding is needed because saving leaves the position at the end and each
                    // reset reads the same stream again; without it, the load would read from the
                    // end and find nothing.
                    msDockManagerLayout.Position = 0;
                    dockManager.LoadFromBinary(msDockManagerLayout);
                }
            }

            catch
            {
            }

            finally
            {
                dockManager.EndUpdate();
            }
        }

        #endregion // LoadDockManagerLayout

        #region ResetLayout

        /// <summary>
        /// This method resets the layout.
        /// </summary>
        public void ResetLayout()
        {
            // Does nothing while the docking control has not been created yet.
            if (null != this.dockUC)
            {
                LoadDockManagerLayout();
            }
        }

        #endregion // ResetLayout

        #endregion // Save/Load Methods

        #region Constructor

        /// <summary>
        /// Create a new instance of the DockManagerCanvas class
        /// </summary>
        public DockManagerCanvas()
        {
            InitializeComponent();

            this.Text = Shared.SR.GetString("Canvases_DockManager_Title");
        }
        #endregion

        #region protected override void Dispose( bool disposing )

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && this.components != null )
            {
                this.components.Dispose();
            }

            base.Dispose( disposing );
        }

        #endregion // protected override void Dispose( bool disposing )

        #region EventHandlers

        /// <summary>
        /// Subscribed in LoadUserControls; it brings back the saved layout.
        /// </summary>
        private void dockOptions_ResetDockManagerCanvas(object sender, EventArgs e)
        {
            LoadDockManagerLayout();
        }

        #endregion	// EventHandlers

        #region Overrides

        /// <summary>
        /// Creates the child user control and adds it to the <see cref="CanvasBase.ContentArea"/>
        /// </summary>
        /// <returns>True if new user controls were created, false if not</returns>
        public override bool LoadUserControls()
        {
            // The base result decides everything here; when it is false, this override creates
            // nothing and returns false.
            bool ret = base.LoadUserControls();

            if (ret)
            {
                if (this.dockUC == null)
                {
                    this.dockUC = new DockManagerUC();

                    this.pnlMain.Controls.Add(this.dockUC);

                    this.dockUC.Dock = DockStyle.Fill;
                }

                if (this.dockOptions == null)
                {
                    // The layout is saved only here, once, before the options control exists, so
                    // every later reset goes back to the layout as it stood at this point.
                    SaveDockManagerLayout();
                    this.dockOptions = new DockOptionsUC();
                    this.OptionsControl = dockOptions;

                    this.dockOptions.ResetDockManagerCanvas += new EventHandler(dockOptions_ResetDockManagerCanvas);
                }

                return true;
            }
            return false;
        }

        #endregion // Overrides
    }
}
