/*
 * A settings panel with two drop-down lists and a check box that chooses how the sample menu is
 * shown. The constructor fills one list with every name of the menu style enum and the other with
 * every menu target name except ToggleElement, and selects Default in each. The read-only
 * properties turn the selected text back into enum values, or return the check state. A change in
 * any of the three editors is forwarded as the single ValueChanged event.
 */
namespace Infragistics.Web.AppStyling
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for MenuCanvasOptions.
	/// </summary>
	public class MenuCanvasOptions : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor webMenuStyle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor webMenuTarget;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor enhancedRendering;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MenuCanvasOptions()
		{
			this.InitializeComponent();
			// Each item uses the enum name as both value and display text, so the Text read back
			// later is a name that Enum.Parse understands.
			string[] toAdd = System.Enum.GetNames( typeof( Infragistics.WebUI.UltraWebNavigator.WebMenuStyle ) );
			foreach( string item in toAdd )
			{
				this.webMenuStyle.Items.Add( item, item );
			}
			// The editors' change handlers are already wired at this point, but no outside
			// listener can have attached yet, so these defaults reach no subscriber.
			this.webMenuStyle.Text = Infragistics.WebUI.UltraWebNavigator.WebMenuStyle.Default.ToString();

			toAdd = System.Enum.GetNames( typeof( Infragistics.WebUI.UltraWebNavigator.WebMenuTarget ) );
			foreach( string item in toAdd )
			{
				// ToggleElement is left out, so it can never be offered or parsed back from this
				// list.
				if ( item != Infragistics.WebUI.UltraWebNavigator.WebMenuTarget.ToggleElement.ToString() )
					this.webMenuTarget.Items.Add( item, item );
			}
			this.webMenuTarget.Text = Infragistics.WebUI.UltraWebNavigator.WebMenuTarget.Default.ToString();

			// Runs after the lists are filled and before localizing, so the role settings cover
			// every child control.
			Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( this, true, "optionsPanel", true );

			this.LocalizeStrings();
		}

		private void LocalizeStrings()
		{
			this.ultraLabel5.Text = Infragistics.Shared.SR.GetString("MenuWebCanvas_WebMenuStyle");
			this.ultraLabel1.Text = Infragistics.Shared.SR.GetString("MenuWebCanvas_WebMenuTarget");
			this.enhancedRendering.Text = Infragistics.Shared.SR.GetString("MenuWebCanvas_EnhancedRendering");
		}

		public Infragistics.WebUI.UltraWebNavigator.WebMenuStyle WebMenuStyle
		{
			get
			{
				// Parsing ignores case and throws if Text is not a name of the enum.
				return (Infragistics.WebUI.UltraWebNavigator.WebMenuStyle)System.Enum.Parse( typeof( Infragistics.WebUI.UltraWebNavigator.WebMenuStyle ), this.webMenuStyle.Text, true );
			}
		}
		
		public Infragistics.WebUI.UltraWebNavigator.WebMenuTarget WebMenuTarget
		{
			get
			{
				return (Infragistics.WebUI.UltraWebNavigator.WebMenuTarget)System.Enum.Parse( typeof( Infragistics.WebUI.UltraWebNavigator.WebMenuTarget ), this.webMenuTarget.Text, true );
			}
		}

		public bool EnhancedRendering
		{
			get
			{
				return this.enhancedRendering.Checked;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MenuCanvasOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.enhancedRendering = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.webMenuTarget = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.webMenuStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.webMenuTarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.webMenuStyle)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.AccessibleDescription = ((string)(resources.GetObject("ultraGroupBox1.AccessibleDescription")));
			this.ultraGroupBox1.AccessibleName = ((string)(resources.GetObject("ultraGroupBox1.AccessibleName")));
			this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox1.Anchor")));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraGroupBox1.Appearance = appearance1;
			this.ultraGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox1.BackgroundImage")));
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.enhancedRendering,
																						 this.ultraLabel1,
																						 this.webMenuTarget,
																						 this.ultraLabel5,
																						 this.webMenuStyle});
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
			// enhancedRendering
			// 
			this.enhancedRendering.AccessibleDescription = ((string)(resources.GetObject("enhancedRendering.AccessibleDescription")));
			this.enhancedRendering.AccessibleName = ((string)(resources.GetObject("enhancedRendering.AccessibleName")));
			this.enhancedRendering.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("enhancedRendering.Anchor")));
			this.enhancedRendering.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("enhancedRendering.BackgroundImage")));
			this.enhancedRendering.Checked = true;
			this.enhancedRendering.CheckState = System.Windows.Forms.CheckState.Checked;
			this.enhancedRendering.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("enhancedRendering.Dock")));
			this.enhancedRendering.Enabled = ((bool)(resources.GetObject("enhancedRendering.Enabled")));
			this.enhancedRendering.Font = ((System.Drawing.Font)(resources.GetObject("enhancedRendering.Font")));
			this.enhancedRendering.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enhancedRendering.ImeMode")));
			this.enhancedRendering.Location = ((System.Drawing.Point)(resources.GetObject("enhancedRendering.Location")));
			this.enhancedRendering.Name = "enhancedRendering";
			this.enhancedRendering.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("enhancedRendering.RightToLeft")));
			this.enhancedRendering.Size = ((System.Drawing.Size)(resources.GetObject("enhancedRendering.Size")));
			this.enhancedRendering.TabIndex = ((int)(resources.GetObject("enhancedRendering.TabIndex")));
			this.enhancedRendering.Text = resources.GetString("enhancedRendering.Text");
			this.enhancedRendering.Visible = ((bool)(resources.GetObject("enhancedRendering.Visible")));
			this.enhancedRendering.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraLabel1.AccessibleDescription")));
			this.ultraLabel1.AccessibleName = ((string)(resources.GetObject("ultraLabel1.AccessibleName")));
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.ultraLabel1.Appearance = appearance2;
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
			// webMenuTarget
			// 
			this.webMenuTarget.AccessibleDescription = ((string)(resources.GetObject("webMenuTarget.AccessibleDescription")));
			this.webMenuTarget.AccessibleName = ((string)(resources.GetObject("webMenuTarget.AccessibleName")));
			this.webMenuTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("webMenuTarget.Anchor")));
			this.webMenuTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webMenuTarget.BackgroundImage")));
			this.webMenuTarget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("webMenuTarget.Dock")));
			this.webMenuTarget.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.webMenuTarget.Enabled = ((bool)(resources.GetObject("webMenuTarget.Enabled")));
			this.webMenuTarget.Font = ((System.Drawing.Font)(resources.GetObject("webMenuTarget.Font")));
			this.webMenuTarget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("webMenuTarget.ImeMode")));
			this.webMenuTarget.Location = ((System.Drawing.Point)(resources.GetObject("webMenuTarget.Location")));
			this.webMenuTarget.Name = "webMenuTarget";
			this.webMenuTarget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("webMenuTarget.RightToLeft")));
			this.webMenuTarget.Size = ((System.Drawing.Size)(resources.GetObject("webMenuTarget.Size")));
			this.webMenuTarget.TabIndex = ((int)(resources.GetObject("webMenuTarget.TabIndex")));
			this.webMenuTarget.Text = resources.GetString("webMenuTarget.Text");
			this.webMenuTarget.Visible = ((bool)(resources.GetObject("webMenuTarget.Visible")));
			this.webMenuTarget.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = ((string)(resources.GetObject("ultraLabel5.AccessibleDescription")));
			this.ultraLabel5.AccessibleName = ((string)(resources.GetObject("ultraLabel5.AccessibleName")));
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.ultraLabel5.Appearance = appearance3;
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
			// webMenuStyle
			// 
			this.webMenuStyle.AccessibleDescription = ((string)(resources.GetObject("webMenuStyle.AccessibleDescription")));
			this.webMenuStyle.AccessibleName = ((string)(resources.GetObject("webMenuStyle.AccessibleName")));
			this.webMenuStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("webMenuStyle.Anchor")));
			this.webMenuStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webMenuStyle.BackgroundImage")));
			this.webMenuStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("webMenuStyle.Dock")));
			this.webMenuStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.webMenuStyle.Enabled = ((bool)(resources.GetObject("webMenuStyle.Enabled")));
			this.webMenuStyle.Font = ((System.Drawing.Font)(resources.GetObject("webMenuStyle.Font")));
			this.webMenuStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("webMenuStyle.ImeMode")));
			this.webMenuStyle.Location = ((System.Drawing.Point)(resources.GetObject("webMenuStyle.Location")));
			this.webMenuStyle.Name = "webMenuStyle";
			this.webMenuStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("webMenuStyle.RightToLeft")));
			this.webMenuStyle.Size = ((System.Drawing.Size)(resources.GetObject("webMenuStyle.Size")));
			this.webMenuStyle.TabIndex = ((int)(resources.GetObject("webMenuStyle.TabIndex")));
			this.webMenuStyle.Text = resources.GetString("webMenuStyle.Text");
			this.webMenuStyle.Visible = ((bool)(resources.GetObject("webMenuStyle.Visible")));
			this.webMenuStyle.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// MenuCanvasOptions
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
			this.Name = "MenuCanvasOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.webMenuTarget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.webMenuStyle)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Backing delegate for ValueChanged; it stays null until someone subscribes.
		/// </summary>
		private System.EventHandler valueChanged;

		public event System.EventHandler ValueChanged
		{
			// Add and remove lock on the instance, so concurrent subscriptions do not lose one
			// another.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this.valueChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this.valueChanged -= value;
			}
		}

		protected virtual void OnValueChanged()
		{
			if (this.valueChanged != null)
				this.valueChanged( this, EventArgs.Empty );
		}

		/// <summary>
		/// Shared by the check box and both drop-downs, so listeners cannot tell which setting
		/// changed and should reread all three properties.
		/// </summary>
		private void value_Changed(object sender, EventArgs e)
		{
			this.OnValueChanged();
		}
		
		#endregion //Private Methods	

	}
}
