/*
 * Shows a borderless splash form while AppStylistDialog initializes. The constructor builds the
 * labels, fills the version and localized captions, then subscribes to AppStylistDialog's static
 * status and completion events; Dispose removes those subscriptions. Status events set the status
 * label and the completion event closes the form, each marshalled to the form's thread when raised
 * elsewhere. On showing, the form is centered on the screen under the cursor, made topmost and
 * never activated, and WndProc lets mouse input pass through it. OnLoad signals
 * AppStylistDialog.SplashLoadedEvent once the form has loaded.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using static Infragistics.Win.Utilities;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Shared;


namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Displays a Splash Screen while internal StyleLibraryManager is being initialized
    /// </summary>
    internal class SplashScreen : Form
    {
        private Infragistics.Win.Misc.UltraLabel		lblVersion;
        private Infragistics.Win.Misc.UltraLabel		lblLoading;
        private Infragistics.Win.Misc.UltraLabel		lblStatus;
        private Infragistics.Win.Misc.UltraLabel		lblVersionNumber;
        private System.ComponentModel.Container components = null;

		/// <summary>
		///  Constructor
		/// </summary>
        public SplashScreen()
        {
            // The form cannot take focus or raise clicks.
            this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.StandardClick, false);

            // Must run before InitializeUI, which writes to the labels created here.
            InitializeComponent();

            InitializeUI();

            // If the resource is missing, the form keeps no background image.
            Stream embeddedBackgroundImage = this.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.Graphics.StartupScreen.png");

            if (null != embeddedBackgroundImage)
            {
                Bitmap bmpAboutBackgroundImage = new Bitmap(embeddedBackgroundImage);
                this.BackgroundImage = bmpAboutBackgroundImage;
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				// unhook events
				this.UnHookEvents();
                
                //	Cleanup
				if (null != components)
				{
                    components.Dispose();
				}
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
			this.lblLoading = new Infragistics.Win.Misc.UltraLabel();
			this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
			this.lblVersionNumber = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// lblVersion
			// 
			resources.ApplyResources(this.lblVersion, "lblVersion");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			this.lblVersion.Appearance = appearance1;
			this.lblVersion.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.UseAppStyling = false;
			this.lblVersion.WrapText = false;
			// 
			// lblLoading
			// 
			this.lblLoading.BackColorInternal = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblLoading, "lblLoading");
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.UseAppStyling = false;
			this.lblLoading.WrapText = false;
			// 
			// lblStatus
			// 
			this.lblStatus.BackColorInternal = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.UseAppStyling = false;
			// 
			// lblVersionNumber
			// 
			resources.ApplyResources(this.lblVersionNumber, "lblVersionNumber");
			this.lblVersionNumber.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblVersionNumber.Name = "lblVersionNumber";
			this.lblVersionNumber.UseAppStyling = false;
			this.lblVersionNumber.WrapText = false;
			// 
			// SplashScreen
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.lblVersionNumber);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblLoading);
			this.Controls.Add(this.lblVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
    
		#endregion
    
		/// <summary>
		/// Runs on the form's thread through Invoke; disposes right after closing.
		/// </summary>
		private void CloseMe()
		{
			this.Close();
			this.Dispose();
		}

		#region InitializeUI
		private void InitializeUI()
		{	

			// Shows the running application's product version.
			lblVersionNumber.Text = Application.ProductVersion;		

			this.LocalizeStrings();

			// Hook the events
			this.HookEvents();
		}
		#endregion InitializeUI

		#region AppStylist events
		private void HookEvents()
		{			
			// Subscribed on static events, so UnHookEvents in Dispose must undo both.
			AppStylistDialog.InitializationStatusChanged += new InitializationStatusChangedEventHandler(AppStylistDialog_InitializationStatusChanged);
			AppStylistDialog.InitializationComplete		 += new EventHandler(AppStylistDialog_InitializationComplete);
		}

		private void UnHookEvents()
		{
			AppStylistDialog.InitializationStatusChanged -= new InitializationStatusChangedEventHandler(AppStylistDialog_InitializationStatusChanged);
			AppStylistDialog.InitializationComplete		 -= new EventHandler(AppStylistDialog_InitializationComplete);
		}
		#endregion AppStylist events

		#region Update Label
		/// <summary>
		/// Gives UpdateStatusLabel a delegate type that Control.Invoke can call.
		/// </summary>
		private delegate void UpdateStringDelegate(string text);
		private void UpdateStatusLabel(string status)
		{
			lblStatus.Text = status;
		}
		#endregion Update Label

		#region Localize strings
		private void LocalizeStrings()
		{
			this.lblLoading.Text =	SR.GetString("AboutDialog_Status_Caption");  
			this.lblVersion.Text =	SR.GetString("AboutDialog_Version_Caption");
		}
		#endregion Localize strings

		#region AppStylistDialog initialization			
		private void AppStylistDialog_InitializationStatusChanged( object sender, InitializationStatusChangedEventArgs e )
		{
			// If the control was created on a different thread, we will need
			// to marshal the call over
			if (lblStatus.InvokeRequired)
				lblStatus.Invoke(new UpdateStringDelegate(this.UpdateStatusLabel), new object[] { e.Status });
			else
				this.UpdateStatusLabel(e.Status);
		}
		
		private void AppStylistDialog_InitializationComplete(object sender, EventArgs e)
		{
            // From another thread, closing and disposing are marshalled, and any exception from
            // Invoke is ignored.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new MethodInvoker(this.CloseMe));
                }
                catch {}
            }
            else
                this.Close();    
		}
		#endregion AppStylistDialog initialization			


		#region SetVisibleCore
		protected override void SetVisibleCore(bool visible)
        {
            if (visible)
            {    
                
                // Are we top most?
				bool shouldBeTopMost = true;

				// Center us on the screen that we are currently on
                Size ourSize = this.Size;
                // With a 400x300 form on a 1920x1080 screen at the origin, centering moves the
                // location to (760, 390).
                Rectangle ourBounds = new Rectangle(Point.Empty, ourSize);
				// Uses the whole bounds of the screen containing the cursor, not its working area.
				Rectangle workArea = Utilities.ScreenFromPoint(Cursor.Position).Bounds;
                DrawUtility.AdjustHAlign(HAlign.Center, ref ourBounds, workArea);
                DrawUtility.AdjustVAlign(VAlign.Middle, ref ourBounds, workArea);
                Point where = ourBounds.Location;

                // Force the form onto the visible area of the screen
				NativeWindowMethods.SetWindowPos( this.Handle.ToInt32(), shouldBeTopMost ? NativeWindowMethods.HWND_TOPMOST : NativeWindowMethods.HWND_TOP, where.X, where.Y, 0, 0, NativeWindowMethods.SWP_NOSIZE | NativeWindowMethods.SWP_NOACTIVATE );											
				// SW_SHOWNA shows the window without activating it, matching the no-activate
				// positioning.
				NativeWindowMethods.ShowWindow(this.Handle.ToInt32(), NativeWindowMethods.SW_SHOWNA);
                
                base.SetVisibleCore(visible);
            }

            // When hiding, only the base call runs.
            base.SetVisibleCore(visible);
        }
		#endregion SetVisibleCore			

 
		#region WndProc
		protected override void WndProc(ref Message message)
		{
			
			switch (message.Msg)
			{

				// Let mouse messages pass through to the windows below.
				case NativeWindowMethods.WM_NCHITTEST:
					// Returning -1 (HTTRANSPARENT) makes Windows treat the form as see-through for
					// hit testing, so clicks reach the windows beneath.
					message.Result = new System.IntPtr(-1);
					return;
				case 0x21: // WM_MOUSEACTIVATE
					// Stops a click from activating the form and taking focus from the active
					// window.
					message.Result = new System.IntPtr(NativeWindowMethods.MA_NOACTIVATE);
					return;

				default:
					base.WndProc(ref message);
					return;
			}

		}
		#endregion WndProc	


		#region OnLoad
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// Set after base.OnLoad so that code waiting on this handle continues only once the
			// form has loaded.
			AppStylistDialog.SplashLoadedEvent.Set();
		}
		#endregion OnLoad

    }
}
