namespace Infragistics.WebUI.Design
{
	using System;
	using System.Windows.Forms;
	using Infragistics.WebUI.Util.Serialization;
	using Infragistics.WebUI.WebControls;

	/// <summary>
	/// The designer form of a smart control: "Basic Settings" (the control's properties) with
	/// "Presets" (loading a preset file into the control) below it, and the pages derived forms
	/// add, such as feature pickers, which apply their changes when the form is answered OK.
	/// </summary>
	public class SmartControlDesignerForm : DesignerBaseForm
	{
		#region Members

		/// <summary>
		/// The keys of the base pages (also their nodes' keys).
		/// </summary>
		public const string BasicSettingsKey = "Basic Settings";
		public const string PresetsKey = "Presets";

		private readonly SmartWebControl smartWebControl;
		private readonly SmartControlDesigner smartControlDesigner;

		#endregion Members

		public SmartControlDesignerForm()
		{
		}

		public SmartControlDesignerForm(SmartWebControl smartWebControl, SmartControlDesigner smartControlDesigner, string caption)
		{
			this.smartWebControl = smartWebControl;
			this.smartControlDesigner = smartControlDesigner;
			this.Text = SR.GetString("QuickDesignDialog_Text", caption);
			PropertyGrid properties = new PropertyGrid();
			properties.SelectedObject = smartWebControl;
			this.AddDesignerPage(BasicSettingsKey, SR.GetString("DesignerForm_BasicSettings"), properties);
			Button loadPreset = new Button();
			loadPreset.Text = SR.GetString("DesignerForm_LoadPreset");
			loadPreset.AutoSize = true;
			loadPreset.Enabled = this.SupportsPresets;
			loadPreset.Click += new EventHandler(this.OnLoadPresetClick);
			Panel presets = new Panel();
			presets.Controls.Add(loadPreset);
			this.AddDesignerPage(PresetsKey, SR.GetString("DesignerForm_Presets"), presets, BasicSettingsKey);
		}

		#region Properties

		public SmartWebControl SmartWebControl
		{
			get { return this.smartWebControl; }
		}

		public SmartControlDesigner SmartControlDesigner
		{
			get { return this.smartControlDesigner; }
		}

		/// <summary>
		/// Whether presets can be loaded from the Presets page.
		/// </summary>
		protected virtual bool SupportsPresets
		{
			get { return true; }
		}

		#endregion Properties

		#region Methods

		private void OnLoadPresetClick(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = SR.GetString("DesignerForm_PresetFilter");
				if (dialog.ShowDialog(this) == DialogResult.OK)
					Serializer.LoadPreset(this.smartWebControl, dialog.FileName, true);
			}
		}

		/// <summary>
		/// The feature pickers on the pages.
		/// </summary>
		private SmartFeaturePicker[] FeaturePickers
		{
			get
			{
				System.Collections.Generic.List<SmartFeaturePicker> pickers = new System.Collections.Generic.List<SmartFeaturePicker>();
				foreach (TabPage page in this.tabMain.TabPages)
					foreach (Control control in page.Controls)
						if (control is SmartFeaturePicker)
							pickers.Add((SmartFeaturePicker)control);
				return pickers.ToArray();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			foreach (SmartFeaturePicker picker in this.FeaturePickers)
				picker.InitializeValues();
			base.OnLoad(e);
		}

		protected override void ApplyChanges()
		{
			foreach (SmartFeaturePicker picker in this.FeaturePickers)
				picker.ApplyChanges();
		}

		protected override void CancelChanges()
		{
			foreach (SmartFeaturePicker picker in this.FeaturePickers)
				picker.CancelChanges();
		}

		#endregion Methods
	}
}
