/*
 * Shows a borderless, centered about box. It fills its labels with localized captions and, when
 * given a license that has product information, with that license's status, expiration, licensee
 * and key text. A mouse press on the form or on any label except the short version label closes
 * it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;


namespace Infragistics.Win.AppStyling.Runtime
{
    /// <summary>
    /// Summary description for AboutDialog.
    /// </summary>
    public class AboutDialog : System.Windows.Forms.Form
    {
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblProductKey;
		private System.Windows.Forms.Label lblExpiration;
		private System.Windows.Forms.Label lblRegisteredTo;
		private System.Windows.Forms.Label lblVersionShort;
		private UltraLabel lblVersion;
		private UltraLabel lblVersionLong;

        /// <summary>
        /// Designer required
        /// </summary>
        private System.ComponentModel.Container components = null;

        public AboutDialog(UltraLicense license)
        {
            // Must run first: the labels assigned below are created here, and the texts the
            // designer gives them are only placeholders.
            InitializeComponent();
		
			// get the short version of the version numbers
			this.lblVersionShort.Text = "v" + "11.1";

			// localize the strings
			this.LocalizeStrings( );

            // Application.ProductVersion reports the running application's version, not the
            // version of this dialog's assembly.
            this.lblVersionLong.Text = System.Windows.Forms.Application.ProductVersion;

            // populate the static info
            if (license != null)
            {
                // With a null license or a null ProductInfo, the four value labels keep their
                // designer placeholder text.
                UltraProductInfoBase ultraProductInfo = license.ProductInfo;

                if (ultraProductInfo != null)
                {
                    this.lblStatus.Text = ultraProductInfo.GetStatusText();
                    this.lblExpiration.Text = ultraProductInfo.Expiration;
                    // User and company go on separate lines; this label is twice the height of the
                    // single-line labels.
                    this.lblRegisteredTo.Text = ultraProductInfo.UserName + "\n" + ultraProductInfo.CompanyName;
                    this.lblProductKey.Text = ultraProductInfo.GetKeyText();
                }
            }
        }





		private void LocalizeStrings( )
		{
			// SR.GetString checks the resource customizer before the resources, and yields an
			// empty caption for a key found in neither.
			this.label3.Text				= SR.GetString( "AboutDialog_Expiration_Caption" );
			this.label4.Text				= SR.GetString( "AboutDialog_ProductKey_Caption" );
			this.label1.Text				= SR.GetString( "AboutDialog_Status_Caption" );
			this.label5.Text				= SR.GetString( "AboutDialog_Licensee_Caption" );
            this.lblVersion.Text			= SR.GetString( "AboutDialog_Version_Caption" );
		}






		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose (disposing); 
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.lblVersionShort = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblProductKey = new System.Windows.Forms.Label();
			this.lblExpiration = new System.Windows.Forms.Label();
			this.lblRegisteredTo = new System.Windows.Forms.Label();
			this.lblVersion = new UltraLabel();
			this.lblVersionLong = new UltraLabel();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 62, 204 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 48, 16 );
			this.label1.TabIndex = 0;
			this.label1.Text = "Status:";
			this.label1.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblVersionShort
			//
			this.lblVersionShort.BackColor = System.Drawing.Color.Transparent;
			this.lblVersionShort.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
			this.lblVersionShort.ForeColor = System.Drawing.Color.White;
			this.lblVersionShort.Location = new System.Drawing.Point( 330, 34 );
			this.lblVersionShort.Name = "lblVersionShort";
			this.lblVersionShort.Size = new System.Drawing.Size( 48, 16 );
			this.lblVersionShort.TabIndex = 0;
			this.lblVersionShort.Text = "v6.2";
			//
			// label3
			//
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 62, 184 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 84, 16 );
			this.label3.TabIndex = 0;
			this.label3.Text = "Expiration:";
			this.label3.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// label4
			//
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point( 62, 168 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 84, 16 );
			this.label4.TabIndex = 0;
			this.label4.Text = "Product Key:";
			this.label4.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// label5
			//
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point( 62, 116 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 256, 16 );
			this.label5.TabIndex = 0;
			this.label5.Text = "This product is licensed to:";
			this.label5.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblStatus
			//
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Location = new System.Drawing.Point( 143, 204 );
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size( 232, 16 );
			this.lblStatus.TabIndex = 0;
			this.lblStatus.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblProductKey
			//
			this.lblProductKey.BackColor = System.Drawing.Color.Transparent;
			this.lblProductKey.ForeColor = System.Drawing.Color.Black;
			this.lblProductKey.Location = new System.Drawing.Point( 143, 168 );
			this.lblProductKey.Name = "lblProductKey";
			this.lblProductKey.Size = new System.Drawing.Size( 224, 16 );
			this.lblProductKey.TabIndex = 0;
			this.lblProductKey.Text = "239487134987";
			this.lblProductKey.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblExpiration
			//
			this.lblExpiration.BackColor = System.Drawing.Color.Transparent;
			this.lblExpiration.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
			this.lblExpiration.ForeColor = System.Drawing.Color.Black;
			this.lblExpiration.Location = new System.Drawing.Point( 143, 184 );
			this.lblExpiration.Name = "lblExpiration";
			this.lblExpiration.Size = new System.Drawing.Size( 224, 16 );
			this.lblExpiration.TabIndex = 0;
			this.lblExpiration.Text = "expired";
			this.lblExpiration.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblRegisteredTo
			//
			this.lblRegisteredTo.BackColor = System.Drawing.Color.Transparent;
			this.lblRegisteredTo.ForeColor = System.Drawing.Color.Black;
			this.lblRegisteredTo.Location = new System.Drawing.Point( 62, 132 );
			this.lblRegisteredTo.Name = "lblRegisteredTo";
			this.lblRegisteredTo.Size = new System.Drawing.Size( 232, 32 );
			this.lblRegisteredTo.TabIndex = 0;
			this.lblRegisteredTo.Text = "Jane Sample Company";
			this.lblRegisteredTo.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblVersion
			//
			this.lblVersion.Anchor = ( ( System.Windows.Forms.AnchorStyles )( 
				( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.Name = "Tahoma";
			appearance2.FontData.SizeInPoints = 8F;
			appearance2.ForeColor = System.Drawing.Color.Black;
			appearance2.TextHAlignAsString = "Right";
			this.lblVersion.Appearance = appearance2;
			this.lblVersion.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblVersion.Location = new System.Drawing.Point( 232, 100 );
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size( 80, 16 );
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "Version ";
			this.lblVersion.UseAppStyling = false;
			this.lblVersion.WrapText = false;
			this.lblVersion.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// lblVersionLong
			//
			this.lblVersionLong.Anchor = ( ( System.Windows.Forms.AnchorStyles )( 
				( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8F;
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.lblVersionLong.Appearance = appearance1;
			this.lblVersionLong.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblVersionLong.Location = new System.Drawing.Point( 320, 100 );
			this.lblVersionLong.Name = "lblVersionLong";
			this.lblVersionLong.Size = new System.Drawing.Size( 100, 16 );
			this.lblVersionLong.TabIndex = 2;
			this.lblVersionLong.Text = "Version ";
			this.lblVersionLong.UseAppStyling = false;
			this.lblVersionLong.WrapText = false;
			this.lblVersionLong.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			//
			// AboutDialog
			//
			this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
			this.ClientSize = new System.Drawing.Size( 463, 294 );
			this.Controls.Add( this.lblExpiration );
			this.Controls.Add( this.lblProductKey );
			this.Controls.Add( this.lblVersionLong );
			this.Controls.Add( this.lblVersion );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.lblVersionShort );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.lblStatus );
			this.Controls.Add( this.lblRegisteredTo );
			this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ( (System.Byte)( 0 ) ) );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.MouseDown += new MouseEventHandler( this.AboutDialog_MouseDown );
			this.ResumeLayout( false );
		}
		#endregion

		private void AboutDialog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The form has no border or title bar, so this handler gives it a close action on a
			// click.
			this.Close();
		}
	}
}
