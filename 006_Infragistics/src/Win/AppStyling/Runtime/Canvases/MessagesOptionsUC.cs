using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraMessageBox;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Options of the messages canvas: the message box style and whether it shows its header,
	/// icon and footer. Each change goes to the preview and into the canvas options.
	/// </summary>
	public class MessagesOptionsUC : System.Windows.Forms.UserControl
	{
		private MessagesCanvasUC messagesCanvasUC;
		private UltraGroupBox grpStyle;
		private UltraWinEditors.UltraOptionSet optStyle;
		private UltraWinEditors.UltraCheckEditor chkShowHeader;
		private UltraWinEditors.UltraCheckEditor chkShowIcon;
		private UltraWinEditors.UltraCheckEditor chkShowFooter;
		private UltraButton btnReset;
		private bool refreshing;

		public MessagesOptionsUC()
		{
			this.grpStyle = new UltraGroupBox();
			this.grpStyle.Text = SR.GetString( "CanvasOptions_Messages_StyleGroup_Caption" );
			this.grpStyle.SetBounds( 8, 8, 180, 92 );

			this.optStyle = new UltraWinEditors.UltraOptionSet();
			foreach ( MessageBoxStyle style in new MessageBoxStyle[] { MessageBoxStyle.Default, MessageBoxStyle.Standard, MessageBoxStyle.Vista } )
				this.optStyle.Items.Add( style, style.ToString() );
			this.optStyle.SetBounds( 8, 20, 160, 66 );
			this.optStyle.ValueChanged += new EventHandler( this.optStyle_ValueChanged );
			this.grpStyle.Controls.Add( this.optStyle );

			this.chkShowHeader = this.AddCheck( "CanvasOptions_Messages_ShowHeader", 12 );
			this.chkShowIcon = this.AddCheck( "CanvasOptions_Messages_ShowIcon", 36 );
			this.chkShowFooter = this.AddCheck( "CanvasOptions_Messages_ShowFooter", 60 );

			this.btnReset = new UltraButton();
			this.btnReset.Text = SR.GetString( "Canvases_ResetButton" );
			this.btnReset.SetBounds( 360, 12, 110, 24 );
			this.btnReset.Click += new EventHandler( this.btnReset_Click );

			this.Controls.Add( this.grpStyle );
			this.Controls.Add( this.btnReset );
			this.Height = 108;
		}

		private UltraWinEditors.UltraCheckEditor AddCheck( string textKey, int top )
		{
			UltraWinEditors.UltraCheckEditor check = new UltraWinEditors.UltraCheckEditor();
			check.Text = SR.GetString( textKey );
			check.SetBounds( 200, top, 150, 20 );
			check.CheckedChanged += new EventHandler( this.check_CheckedChanged );
			this.Controls.Add( check );
			return check;
		}

		/// <summary>
		/// The preview the options change; setting it shows the canvas options.
		/// </summary>
		public MessagesCanvasUC MessagesCanvasUC
		{
			get { return this.messagesCanvasUC; }
			set
			{
				this.messagesCanvasUC = value;
				this.RefreshOptions();
			}
		}

		private void RefreshOptions()
		{
			this.refreshing = true;
			try
			{
				this.optStyle.Value = CanvasBase.CanvasOptions.Messages_MessageBoxStyle;
				this.chkShowHeader.Checked = CanvasBase.CanvasOptions.Messages_ShowHeader;
				this.chkShowIcon.Checked = CanvasBase.CanvasOptions.Messages_ShowIcon;
				this.chkShowFooter.Checked = CanvasBase.CanvasOptions.Messages_ShowFooter;
			}
			finally
			{
				this.refreshing = false;
			}
		}

		private void optStyle_ValueChanged( object sender, EventArgs e )
		{
			if ( this.refreshing || this.messagesCanvasUC == null || this.optStyle.CheckedItem == null )
				return;

			MessageBoxStyle style = (MessageBoxStyle)this.optStyle.CheckedItem.DataValue;
			CanvasBase.CanvasOptions.Messages_MessageBoxStyle = style;
			this.messagesCanvasUC.MessageBoxInfo.Style = style;
		}

		private void check_CheckedChanged( object sender, EventArgs e )
		{
			if ( this.refreshing || this.messagesCanvasUC == null )
				return;

			if ( sender == this.chkShowHeader )
			{
				CanvasBase.CanvasOptions.Messages_ShowHeader = this.chkShowHeader.Checked;
				this.messagesCanvasUC.SetShowHeader( this.chkShowHeader.Checked );
			}
			else if ( sender == this.chkShowIcon )
			{
				CanvasBase.CanvasOptions.Messages_ShowIcon = this.chkShowIcon.Checked;
				this.messagesCanvasUC.SetShowIcon( this.chkShowIcon.Checked );
			}
			else if ( sender == this.chkShowFooter )
			{
				CanvasBase.CanvasOptions.Messages_ShowFooter = this.chkShowFooter.Checked;
				this.messagesCanvasUC.SetShowFooter( this.chkShowFooter.Checked );
			}
		}

		private void btnReset_Click( object sender, EventArgs e )
		{
			if ( this.messagesCanvasUC != null )
				this.messagesCanvasUC.ResetCanvas();

			this.RefreshOptions();
		}
	}
}
