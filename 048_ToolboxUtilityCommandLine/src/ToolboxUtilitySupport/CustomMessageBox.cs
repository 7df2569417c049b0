using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ToolboxUtilitySupport
{
	/// <summary>
	/// Tells the user that the run failed and links the log file
	/// </summary>
	public class CustomMessageBox : Form
	{
		Label messageLabel = new Label( );
		LinkLabel logLink = new LinkLabel( );
		Button okButton = new Button( );

		public CustomMessageBox( )
		{
			this.Text = "Toolbox Utility";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.MinimizeBox = this.MaximizeBox = false;
			this.ClientSize = new Size( 420, 120 );

			this.messageLabel.SetBounds( 12, 12, 396, 36 );
			this.messageLabel.Text = "The Toolbox Utility could not finish. The log file tells what went wrong:";
			this.logLink.SetBounds( 12, 50, 396, 20 );
			this.logLink.LinkClicked += delegate { Process.Start( this.logLink.Text ); };
			this.okButton.SetBounds( 333, 85, 75, 23 );
			this.okButton.Text = "OK";
			this.okButton.DialogResult = DialogResult.OK;
			this.AcceptButton = this.okButton;
			this.Controls.AddRange( new Control[] { this.messageLabel, this.logLink, this.okButton } );
		}

		/// <summary>
		/// Shows the box with the path of the log file
		/// </summary>
		public DialogResult ShowDialog( string logFileName )
		{
			this.logLink.Text = logFileName;
			return this.ShowDialog( );
		}
	}
}
