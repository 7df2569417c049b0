/*
 * Base form for preview canvases, hosted as MDI children of an AppStylistDialog, with a rounded
 * main group box that subclasses fill with content. Building that content is deferred. OnLoad
 * calls the virtual LoadUserControls, which returns true only once the window handle exists and
 * either the static CanLoadUserControls flag or the per-instance override is set. Subclasses call
 * the base method first and build their controls only when it returns true. The static
 * CanvasOptions object is shared by every canvas, and content controls read and write it directly.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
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

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	public class CanvasBase : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components;

		private InboxControlStyler inboxControlStyler1;

		/// <summary>
		/// Shared by all canvases. LoadUserControls ORs it with each instance's
		/// CanLoadUserControlsOverride, so either one alone enables loading.
		/// </summary>
		internal static bool CanLoadUserControls = false;

		/// <summary>
		/// One options instance for every canvas. Content such as MessagesCanvasUC dereferences it
		/// without a null check, so it must be assigned before that content loads or resets.
		/// </summary>
		private static AppStylistOptions canvasOptions = null;

		internal static AppStylistOptions CanvasOptions { get { return CanvasBase.canvasOptions; } set { CanvasBase.canvasOptions = value; } }

		internal static bool ShouldUseDefaults = false;

		protected internal Infragistics.Win.Misc.UltraGroupBox pnlMain;

		public CanvasBase()
		{
			this.InitializeComponent();
		}

		private bool canLoadUserControlsOverride = false;

		public bool CanLoadUserControlsOverride
		{
			get
			{
				return this.canLoadUserControlsOverride;
			}
			set
			{
				if (this.canLoadUserControlsOverride != value)
				{
					this.canLoadUserControlsOverride = value;
				}
			}
		}

		public AppStylistDialog AppStylistDialog
		{
			get
			{
				// Null when the form has no MDI parent or its parent is not an AppStylistDialog.
				return this.MdiParent as AppStylistDialog;
			}
		}

		public virtual bool LoadUserControls()
		{
			// Without a handle this returns false even when loading is enabled, so overrides that
			// gate on the base result add nothing yet.
			if (!this.IsHandleCreated)
				return false;

			// True if either the static flag or this instance's override is set.
			return CanLoadUserControls || this.canLoadUserControlsOverride;
		}

		private Control optionsControl = null;

		public Control OptionsControl
		{
			get
			{
				return this.optionsControl;
			}
			set
			{
				this.optionsControl = value;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The form's handle exists at this point, so the handle check can pass; the result is
			// ignored, and overrides do the actual building.
			this.LoadUserControls();
		}

		#region Windows Form Designer generated code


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

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanvasBase));
			this.pnlMain = new Infragistics.Win.Misc.UltraGroupBox();
			this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColorInternal = System.Drawing.SystemColors.Control;
			this.pnlMain.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.UseAppStyling = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.pnlMain);
			this.Name = "CanvasBase";
			// inboxControlStyler1
			// 
			this.inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings("", DefaultableBoolean.Default));
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
