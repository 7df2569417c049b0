/*
 * Options panel for the tree preview, holding a checkbox and a drop-down list of WebTreeTarget
 * names. InitializeComponent wires both controls to value_Changed, which raises the public
 * ValueChanged event so that a host can reread the FullNodeSelect and WebTreeTarget properties.
 * The constructor fills the list only after the designer code has created the controls. It then
 * selects the enum's default member, and finally replaces two designer texts with localized
 * strings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for TreeCanvasOptions.
	/// </summary>
	public class TreeCanvasOptions : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor fullNodeSelect;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor webTreeTarget;
		private System.ComponentModel.Container components = null;

		public TreeCanvasOptions()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Each item uses the member name as both its value and its display text, so the
			// WebTreeTarget property can parse the list text back into the enum.
			string[] nameArray = Enum.GetNames(typeof(Infragistics.WebUI.UltraWebNavigator.WebTreeTarget));

			for (int i = 0; i < nameArray.Length; i++)
			{
				this.webTreeTarget.Items.Add(nameArray[i], nameArray[i]);
			}

			// default() gives the enum's zero value, and its ToString result becomes the initial
			// list text.
			this.webTreeTarget.Text = default(Infragistics.WebUI.UltraWebNavigator.WebTreeTarget).ToString();

			Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, true, "optionsPanel", true);

			// Runs after InitializeComponent, so these texts replace the ones loaded from
			// resources.
			LocalizeStrings();
		}

		void LocalizeStrings()
		{
			ultraLabel5.Text = Shared.SR.GetString("TreeWebCanvas_WebTreeTarget");
			fullNodeSelect.Text = Shared.SR.GetString("TreeWebCanvas_FullNodeSelect");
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TreeCanvasOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.fullNodeSelect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.webTreeTarget = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.webTreeTarget)).BeginInit();
			this.SuspendLayout();
			// 
			// fullNodeSelect
			// 
			this.fullNodeSelect.AccessibleDescription = ((string)(resources.GetObject("fullNodeSelect.AccessibleDescription")));
			this.fullNodeSelect.AccessibleName = ((string)(resources.GetObject("fullNodeSelect.AccessibleName")));
			this.fullNodeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fullNodeSelect.Anchor")));
			this.fullNodeSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fullNodeSelect.BackgroundImage")));
			this.fullNodeSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fullNodeSelect.Dock")));
			this.fullNodeSelect.Enabled = ((bool)(resources.GetObject("fullNodeSelect.Enabled")));
			this.fullNodeSelect.Font = ((System.Drawing.Font)(resources.GetObject("fullNodeSelect.Font")));
			this.fullNodeSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fullNodeSelect.ImeMode")));
			this.fullNodeSelect.Location = ((System.Drawing.Point)(resources.GetObject("fullNodeSelect.Location")));
			this.fullNodeSelect.Name = "fullNodeSelect";
			this.fullNodeSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fullNodeSelect.RightToLeft")));
			this.fullNodeSelect.Size = ((System.Drawing.Size)(resources.GetObject("fullNodeSelect.Size")));
			this.fullNodeSelect.TabIndex = ((int)(resources.GetObject("fullNodeSelect.TabIndex")));
			this.fullNodeSelect.Text = resources.GetString("fullNodeSelect.Text");
			this.fullNodeSelect.Visible = ((bool)(resources.GetObject("fullNodeSelect.Visible")));
			this.fullNodeSelect.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleDescription")));
			this.ultraExpandableGroupBox1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleName")));
			this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBox1.Anchor")));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraExpandableGroupBox1.Appearance = appearance1;
			this.ultraExpandableGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraExpandableGroupBox1.BackgroundImage")));
			this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBox1.Dock")));
			this.ultraExpandableGroupBox1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Enabled")));
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(283, 83);
			this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
			this.ultraExpandableGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBox1.Font")));
			this.ultraExpandableGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBox1.ImeMode")));
			this.ultraExpandableGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBox1.Location")));
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBox1.RightToLeft")));
			this.ultraExpandableGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBox1.Size")));
			this.ultraExpandableGroupBox1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBox1.TabIndex")));
			this.ultraExpandableGroupBox1.Text = resources.GetString("ultraExpandableGroupBox1.Text");
			this.ultraExpandableGroupBox1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Visible")));
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleDescription")));
			this.ultraExpandableGroupBoxPanel1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleName")));
			this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
			this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
			this.ultraExpandableGroupBoxPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel5);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.webTreeTarget);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.fullNodeSelect);
			this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
			this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
			this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
			this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
			this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
			this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
			this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
			this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
			this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = ((string)(resources.GetObject("ultraLabel5.AccessibleDescription")));
			this.ultraLabel5.AccessibleName = ((string)(resources.GetObject("ultraLabel5.AccessibleName")));
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.ultraLabel5.Appearance = appearance2;
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// webTreeTarget
			// 
			this.webTreeTarget.AccessibleDescription = ((string)(resources.GetObject("webTreeTarget.AccessibleDescription")));
			this.webTreeTarget.AccessibleName = ((string)(resources.GetObject("webTreeTarget.AccessibleName")));
			this.webTreeTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("webTreeTarget.Anchor")));
			this.webTreeTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webTreeTarget.BackgroundImage")));
			this.webTreeTarget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("webTreeTarget.Dock")));
			this.webTreeTarget.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.webTreeTarget.Enabled = ((bool)(resources.GetObject("webTreeTarget.Enabled")));
			this.webTreeTarget.Font = ((System.Drawing.Font)(resources.GetObject("webTreeTarget.Font")));
			this.webTreeTarget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("webTreeTarget.ImeMode")));
			this.webTreeTarget.Location = ((System.Drawing.Point)(resources.GetObject("webTreeTarget.Location")));
			this.webTreeTarget.Name = "webTreeTarget";
			this.webTreeTarget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("webTreeTarget.RightToLeft")));
			this.webTreeTarget.Size = ((System.Drawing.Size)(resources.GetObject("webTreeTarget.Size")));
			this.webTreeTarget.TabIndex = ((int)(resources.GetObject("webTreeTarget.TabIndex")));
			this.webTreeTarget.Text = resources.GetString("webTreeTarget.Text");
			this.webTreeTarget.Visible = ((bool)(resources.GetObject("webTreeTarget.Visible")));
			this.webTreeTarget.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// TreeCanvasOptions
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "TreeCanvasOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.webTreeTarget)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Manage Settings

		public bool FullNodeSelect
		{
			get { return this.fullNodeSelect.Checked; }
			set
			{
				this.fullNodeSelect.Checked = value;
			}
		}

		public Infragistics.WebUI.UltraWebNavigator.WebTreeTarget WebTreeTarget
		{
			// Parses the list text while ignoring case. Enum.Parse throws ArgumentException when
			// the text matches no member name.
			get { return (Infragistics.WebUI.UltraWebNavigator.WebTreeTarget)Enum.Parse(typeof(Infragistics.WebUI.UltraWebNavigator.WebTreeTarget), this.webTreeTarget.Text, true); }
		}

		#endregion //Manage Settings

		#region Events

		public event System.EventHandler ValueChanged;

		protected virtual void OnValueChanged()
		{
			// The event delegate is null while nothing is subscribed, so this check avoids
			// invoking a null delegate.
			if (this.ValueChanged != null)
				this.ValueChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Shared handler for both CheckedChanged and ValueChanged, so a change to either control
		/// raises the single public event.
		/// </summary>
		private void value_Changed(object sender, System.EventArgs e)
		{
			this.OnValueChanged();
		}

		#endregion //Events
	}
}
