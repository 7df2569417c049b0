/*
 * A WinForms options panel with a display-mode drop-down, filled from the DisplayMode enum names,
 * and a rounded-tabs check box; it raises ValueChanged when either control changes. The
 * constructor builds the designer controls first. It then fills the list, selects the enum
 * default, synchronizes style role settings on the children and replaces the label texts with
 * localized strings. The two read-only properties return the current choices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.WebUI.UltraWebTab;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Options panel for the tab canvas.
	/// </summary>
	public class TabCanvasOptions : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor roundedTabs;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor displayMode;
		private System.ComponentModel.Container components = null;

		public TabCanvasOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// fill the display Mode
			string[] displayModes = Enum.GetNames(typeof(DisplayMode));
			
			// Each enum name is both the item value and its display text, so the combo's Text
			// holds a name that DisplayMode can parse.
			foreach (string mode in displayModes)
			{
				displayMode.Items.Add(mode, mode);
			}
			// Selects the enum's zero value so DisplayMode parses before the user picks anything;
			// this replaces the Text loaded from resources in InitializeComponent.
			displayMode.Text = default(DisplayMode).ToString();

			// synchronize the styles
			StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, true, "optionsPanel", true);

			// Runs after InitializeComponent, so the localized texts overwrite the resource-loaded
			// ones.
			this.LocalizeStrings();
		}
		
		private void LocalizeStrings()
     	{									        
			this.ultraLabel1.Text = SR.GetString("TabWebCanvas_DisplayMode");
			this.roundedTabs.Text = SR.GetString("TabWebCanvas_RoundedTabs");
			
		}

		public DisplayMode DisplayMode
		{
			get
			{
				// Parses case-insensitively; the combo is a DropDownList filled only with enum
				// names, so its text is one of them.
				return (DisplayMode)Enum.Parse(typeof(DisplayMode), this.displayMode.Text, true);
			}
		}

		public bool RoundedTabs
		{
			get
			{
				return this.roundedTabs.Checked;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TabCanvasOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.displayMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.roundedTabs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.displayMode)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.AccessibleDescription = ((string)(resources.GetObject("ultraGroupBox1.AccessibleDescription")));
			this.ultraGroupBox1.AccessibleName = ((string)(resources.GetObject("ultraGroupBox1.AccessibleName")));
			this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox1.Anchor")));
			this.ultraGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox1.BackgroundImage")));
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.ultraLabel1,
																						 this.displayMode,
																						 this.roundedTabs});
			this.ultraGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox1.Dock")));
			this.ultraGroupBox1.Enabled = ((bool)(resources.GetObject("ultraGroupBox1.Enabled")));
			this.ultraGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox1.Font")));
			this.ultraGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox1.ImeMode")));
			this.ultraGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox1.Location")));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox1.RightToLeft")));
			this.ultraGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox1.Size")));
			this.ultraGroupBox1.TabIndex = ((int)(resources.GetObject("ultraGroupBox1.TabIndex")));
			this.ultraGroupBox1.Text = resources.GetString("ultraGroupBox1.Text");
			this.ultraGroupBox1.Visible = ((bool)(resources.GetObject("ultraGroupBox1.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraLabel1.AccessibleDescription")));
			this.ultraLabel1.AccessibleName = ((string)(resources.GetObject("ultraLabel1.AccessibleName")));
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// displayMode
			// 
			this.displayMode.AccessibleDescription = ((string)(resources.GetObject("displayMode.AccessibleDescription")));
			this.displayMode.AccessibleName = ((string)(resources.GetObject("displayMode.AccessibleName")));
			this.displayMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("displayMode.Anchor")));
			this.displayMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("displayMode.BackgroundImage")));
			this.displayMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("displayMode.Dock")));
			this.displayMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.displayMode.Enabled = ((bool)(resources.GetObject("displayMode.Enabled")));
			this.displayMode.Font = ((System.Drawing.Font)(resources.GetObject("displayMode.Font")));
			this.displayMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("displayMode.ImeMode")));
			this.displayMode.Location = ((System.Drawing.Point)(resources.GetObject("displayMode.Location")));
			this.displayMode.Name = "displayMode";
			this.displayMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("displayMode.RightToLeft")));
			this.displayMode.Size = ((System.Drawing.Size)(resources.GetObject("displayMode.Size")));
			this.displayMode.TabIndex = ((int)(resources.GetObject("displayMode.TabIndex")));
			this.displayMode.Text = resources.GetString("displayMode.Text");
			this.displayMode.Visible = ((bool)(resources.GetObject("displayMode.Visible")));
			this.displayMode.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// roundedTabs
			// 
			this.roundedTabs.AccessibleDescription = ((string)(resources.GetObject("roundedTabs.AccessibleDescription")));
			this.roundedTabs.AccessibleName = ((string)(resources.GetObject("roundedTabs.AccessibleName")));
			this.roundedTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundedTabs.Anchor")));
			this.roundedTabs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundedTabs.BackgroundImage")));
			this.roundedTabs.Checked = true;
			this.roundedTabs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.roundedTabs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundedTabs.Dock")));
			this.roundedTabs.Enabled = ((bool)(resources.GetObject("roundedTabs.Enabled")));
			this.roundedTabs.Font = ((System.Drawing.Font)(resources.GetObject("roundedTabs.Font")));
			this.roundedTabs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundedTabs.ImeMode")));
			this.roundedTabs.Location = ((System.Drawing.Point)(resources.GetObject("roundedTabs.Location")));
			this.roundedTabs.Name = "roundedTabs";
			this.roundedTabs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundedTabs.RightToLeft")));
			this.roundedTabs.Size = ((System.Drawing.Size)(resources.GetObject("roundedTabs.Size")));
			this.roundedTabs.TabIndex = ((int)(resources.GetObject("roundedTabs.TabIndex")));
			this.roundedTabs.Text = resources.GetString("roundedTabs.Text");
			this.roundedTabs.Visible = ((bool)(resources.GetObject("roundedTabs.Visible")));
			this.roundedTabs.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// TabCanvasOptions
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ultraGroupBox1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "TabCanvasOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.displayMode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Raised through value_Changed, which handles both the combo's ValueChanged and the check
		/// box's CheckedChanged.
		/// </summary>
		public event EventHandler ValueChanged;
		
		protected virtual void OnValueChanged()
		{
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
		
		private void value_Changed(object sender, EventArgs e)
		{
			this.OnValueChanged();
		}
	}
}
