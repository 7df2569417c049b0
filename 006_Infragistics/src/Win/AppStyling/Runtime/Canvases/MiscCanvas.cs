using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Summary description for MiscCanvas.
	/// </summary>
	public class MiscCanvas : CanvasBase
	{
		#region Private Variables

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// UI designer
		/// </summary>
		private MiscCanvasUC miscUC;

		#endregion Private Variables

        #region Public Methods

        /// <summary>
        /// Forces a Print Preview refresh.
        /// </summary>
        public void ResetPrintPreview()
        {
            // The user control is only built by LoadUserControls, so before a successful load this
            // call does nothing.
            if (miscUC != null)
                miscUC.RefreshPrintPreview();
        }

        #endregion Public Methods

        #region Constructor

        /// <summary>
		/// MiscCanvas
		/// </summary>
		public MiscCanvas()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.Text = Infragistics.Shared.SR.GetString("Canvases_Misc_Title");

            // Created after InitializeComponent and passed to MiscCanvasUC, so components it
            // registers here are disposed with this canvas.
            this.components = new System.ComponentModel.Container();
		}

		#endregion //Constructor

		#region Base class overrides

		#region LoadUserControls
	
		/// <summary>
		/// Loads the UserControls for the canvas.
		/// </summary>
		/// <returns></returns>
		public override bool LoadUserControls()
		{
			// The base load decides success; the user control is only added when it succeeds.
			bool success = base.LoadUserControls();

			if (success)
			{
				// Keeps repeat loads from adding a second user control to pnlMain.
				if (miscUC == null)
				{
					miscUC = new MiscCanvasUC( this.components );
					// Added before docking; Fill then sizes it to pnlMain's client area.
					this.pnlMain.Controls.Add(miscUC);
					miscUC.Dock = DockStyle.Fill;
				}
				return true;
			}

			// On base failure no user control is created and ResetPrintPreview stays a no-op.
			return false;
		}

		#endregion //LoadUserControls

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Disposes the container, and with it whatever MiscCanvasUC registered, only on
            // explicit disposal, not from the finalizer.
            if( disposing && this.components != null)
                this.components.Dispose();

			base.Dispose( disposing );
        }

		#endregion //Dispose

		#endregion //Base class overrides

		#region Methods

		#region Private

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscCanvas));
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // MiscCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MiscCanvas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion //InitializeComponent

		#endregion // Private

		#endregion //Methods
    }
}
