/*
 * Canvas that previews message box and desktop alert styling. The first time the base gate in
 * LoadUserControls allows it, it docks a MessagesCanvasUC into the main panel. It then creates a
 * MessagesOptionsUC linked to that control and exposes it as OptionsControl. Both are built only
 * while their fields are null, so later calls reuse them and still return true. HideDesktopAlert
 * and ShowDesktopAlert forward to the content control only after its handle has been created.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.AppStylist;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using oc = Infragistics.Win.AppStyling.Runtime.AppStylingObjectControlRelationships;
using spk = Infragistics.Win.AppStyling.Runtime.PropIds;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Shared;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Summary description for MessagesCanvas.
	/// </summary>
	public class MessagesCanvas : CanvasBase
	{
		private System.ComponentModel.IContainer components;

		public MessagesCanvas()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// Caption comes from the localized resource strings, overriding whatever
			// InitializeComponent applied.
			this.Text = SR.GetString("Canvases_Messages_Title");

			// This class's own container, separate from the base form's. It is handed to
			// MessagesCanvasUC, which creates its desktop alert inside it, and it is disposed
			// here.
			components = new System.ComponentModel.Container();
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

		MessagesCanvasUC messagesUC = null;

		MessagesOptionsUC messagesOptions = null;

		public override bool LoadUserControls()
		{
			bool ret = base.LoadUserControls();
			// When the base refuses, nothing is created and false is returned, so a later call can
			// still build the content.
			if (ret)
			{

				// Add Form contents

				if (this.messagesUC == null)
				{
					// The container goes to the content control, which uses it as the parent
					// container of its desktop alert.
					this.messagesUC = new MessagesCanvasUC(this.components);

					this.pnlMain.Controls.Add(this.messagesUC);

					this.messagesUC.Dock = DockStyle.Fill;
				}

				// Add OptionsControl contents

				if (this.messagesOptions == null)
				{
					this.messagesOptions = new MessagesOptionsUC();
					
					// The options control is linked to the content control, so the content control
					// must be created first.
					this.messagesOptions.MessagesCanvasUC = this.messagesUC;	

					this.OptionsControl = this.messagesOptions;
				}

				return true;
			}

			return false;
		}

		public void HideDesktopAlert()
		{
			// Before the content control exists or has a handle, both calls do nothing.
			if (this.messagesUC != null && this.messagesUC.IsHandleCreated)
				this.messagesUC.HideDesktopAlert();
		}

		public void ShowDesktopAlert()
		{
			if (this.messagesUC != null && this.messagesUC.IsHandleCreated)
				this.messagesUC.ShowDesktopAlert();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplittersCanvas));
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.SuspendLayout();
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "MessagesCanvas";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
