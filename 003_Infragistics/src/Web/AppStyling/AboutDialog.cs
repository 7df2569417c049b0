/*
 * Shows a borderless splash-style form that displays an embedded background image, localized
 * captions, the version and license details, and closes when clicked. The constructor calls
 * InitializeComponent first, which creates the labels. It then loads the image and calls
 * LocalizeStrings to put caption text into the license labels. After setting the version text, it
 * overwrites those same labels with values from the license's ProductInfo when one is available.
 * Because of this order, moving LocalizeStrings after the license block would replace real license
 * values with captions.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	///<summary>
	///About dialog showing version and license information.
	///</summary>
	public class AboutDialog: System.Windows.Forms.Form
	{		
		#region Private Data
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// These four labels hold caption text from LocalizeStrings until the constructor replaces
		/// it with license data.
		/// </summary>
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblProductKey;
		private System.Windows.Forms.Label lblExpiration;
		private System.Windows.Forms.Label lblRegisteredTo;
        private System.Windows.Forms.Label lblVersionShort;
        private Infragistics.Win.Misc.UltraLabel lblVersion;
        private Infragistics.Win.Misc.UltraLabel lblVersionLong;
		private System.ComponentModel.Container components;
		#endregion Private Data

		#region Constructor

		/// <summary>
		/// Initializes an instance of the 'AboutDialog' class
		/// </summary>
		/// <param name="license"></param>
		public AboutDialog( UltraLicense license)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// set the background image from the assembly resourcse...
			const string strImageResourceName = "Infragistics.Web.AppStyling.Graphics.StartupScreen.png";
			// GetManifestResourceStream returns null when no resource has this exact name, so the
			// dialog then keeps whatever background the designer resources set.
			Stream stmImage = this.GetType().Assembly.GetManifestResourceStream(strImageResourceName);
			if ( stmImage != null )
			{
				Bitmap bmpBackgroundImage = new Bitmap( stmImage );
				this.BackgroundImage = bmpBackgroundImage;


			}

            // Localize strings used in the AboutDialog. If you use AboutDialog elsewhere
            // you'll need to make sure to call this method.
            LocalizeStrings();

			//			
			// Defaults for Version and Build
			//
            #region Version Information
			
            lblVersionShort.Text = "v11.1";

			// Application.ProductVersion reports the running application's product version, which
			// may differ from this assembly's version when the dialog is hosted by another
			// executable.
			lblVersionLong.Text = Application.ProductVersion;
            #endregion Version Information

			#region License Information
            // If license or its ProductInfo is null, the status, expiration, registered-to and
            // product-key labels keep showing their localized captions.
            if (license != null)
            {
                UltraProductInfoBase productInfo = license.ProductInfo;
                if (productInfo != null)
                {
                    string strStatus = "";
                    // A status value with no matching case leaves strStatus as "", so the status
                    // label is blanked rather than left showing its caption.
                    switch (productInfo.Status)
                    {
                        case LicenseStatus.ActivationGracePeriodExpired:
                            strStatus = SR.GetString("LicenseStatus_ActivationGracePeriodExpired");
                            break;

                        case LicenseStatus.ActivationGracePeriodValid:
                            strStatus = SR.GetString("LicenseStatus_ActivationGracePeriodValid");
                            break;

                        case LicenseStatus.BetaExpired:
                            strStatus = SR.GetString("LicenseStatus_BetaExpired");
                            break;

                        case LicenseStatus.BetaValid:
                            strStatus = SR.GetString("LicenseStatus_BetaValid");
                            break;

                        case LicenseStatus.CdKeyInvalid:
                            strStatus = SR.GetString("LicenseStatus_CDKeyInvalid");
                            break;

                        case LicenseStatus.CdKeyValid:
                            strStatus = SR.GetString("LicenseStatus_CDKeyValid");
                            break;

                        case LicenseStatus.InsufficientSecurityPermissions:
                            strStatus = SR.GetString("LicenseStatus_InsufficientSecurityPermissions");
                            break;

                        case LicenseStatus.Licensed:
                            strStatus = SR.GetString("LicenseStatus_Licensed");
                            break;

                        case LicenseStatus.RegKeyNotFound:
                            strStatus = SR.GetString("LicenseStatus_RegKeyNotFound");
                            break;

                        case LicenseStatus.TrialExpired:
                            strStatus = SR.GetString("LicenseStatus_TrialExpired");
                            break;

                        case LicenseStatus.TrialValid:
                            strStatus = SR.GetString("LicenseStatus_TrialValid");
                            break;

                        case LicenseStatus.UnableToLocateLicenseAssembly:
                            strStatus = SR.GetString("LicenseStatus_UnableToLocateLicenseAssembly");
                            break;

                        case LicenseStatus.Unchecked:
                            strStatus = SR.GetString("LicenseStatus_Unchecked");
                            break;
                    } //switch

                    lblStatus.Text = strStatus;
                    lblExpiration.Text = productInfo.Expiration;

                    // String.Format renders a null argument as empty, so a missing company name
                    // yields the user name followed by an empty second line.
                    lblRegisteredTo.Text = String.Format("{0}\n{1}", productInfo.UserName, productInfo.CompanyName);
                    lblProductKey.Text = productInfo.GetKeyText();

                }

            }

			#endregion License Information
        } 		

		#endregion Constructor

        /// <summary>
        /// Uses resource manager to localize strings.
        /// </summary>
        private void LocalizeStrings()
        {
            // lblVersion is the only caption here that the constructor does not later overwrite.
            this.lblExpiration.Text = SR.GetString("AboutDialog_Expiration_Caption");
            this.lblProductKey.Text = SR.GetString("AboutDialog_ProductKey_Caption");
            this.lblRegisteredTo.Text = SR.GetString("AboutDialog_RegisteredTo_Caption");
            this.lblStatus.Text = SR.GetString("AboutDialog_Status_Caption");
            this.lblVersion.Text = SR.GetString("AboutDialog_Version_Caption");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose (disposing true);
			// base.Dispose still runs on both paths and disposes the child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVersionShort = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProductKey = new System.Windows.Forms.Label();
            this.lblExpiration = new System.Windows.Forms.Label();
            this.lblRegisteredTo = new System.Windows.Forms.Label();
            this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblVersionLong = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblVersionShort
            // 
            this.lblVersionShort.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersionShort, "lblVersionShort");
            this.lblVersionShort.ForeColor = System.Drawing.Color.White;
            this.lblVersionShort.Name = "lblVersionShort";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblProductKey
            // 
            this.lblProductKey.BackColor = System.Drawing.Color.Transparent;
            this.lblProductKey.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblProductKey, "lblProductKey");
            this.lblProductKey.Name = "lblProductKey";
            this.lblProductKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblExpiration
            // 
            this.lblExpiration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblExpiration, "lblExpiration");
            this.lblExpiration.ForeColor = System.Drawing.Color.Black;
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblRegisteredTo
            // 
            this.lblRegisteredTo.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisteredTo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblRegisteredTo, "lblRegisteredTo");
            this.lblRegisteredTo.Name = "lblRegisteredTo";
            this.lblRegisteredTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            resources.ApplyResources(appearance1, "appearance1");
            this.lblVersion.Appearance = appearance1;
            this.lblVersion.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.UseAppStyling = false;
            this.lblVersion.WrapText = false;
            this.lblVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // lblVersionLong
            // 
            resources.ApplyResources(this.lblVersionLong, "lblVersionLong");
            this.lblVersionLong.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblVersionLong.Name = "lblVersionLong";
            this.lblVersionLong.UseAppStyling = false;
            this.lblVersionLong.WrapText = false;
            this.lblVersionLong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            // 
            // AboutDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblExpiration);
            this.Controls.Add(this.lblProductKey);
            this.Controls.Add(this.lblVersionLong);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblVersionShort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblRegisteredTo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
            this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

        /// <summary>
        /// The form and every label except lblVersionShort route MouseDown here. Since the form has
        /// no border or close box, a click almost anywhere on it is the way to dismiss it.
        /// </summary>
        private void AboutDialog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
		}

	} // class AboutDialog

} //namespace
