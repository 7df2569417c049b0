namespace Infragistics.WebUI.Design
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;
	using Infragistics.WebUI.Util.Serialization;

	/// <summary>
	/// The smart tag of the classic controls' designers: Quick Design and, where the control
	/// takes presets, Load Preset. Derived lists add their items after these.
	/// </summary>
	public class DesignerBaseDesignerActionList : DesignerActionList
	{
		#region Members

		private readonly EventHandler onQuickDesign;
		private string loadedPreset = string.Empty;

		#endregion Members

		public DesignerBaseDesignerActionList(IComponent component, EventHandler onQuickDesign)
			: base(component)
		{
			this.onQuickDesign = onQuickDesign;
		}

		public DesignerBaseDesignerActionList(IComponent component)
			: this(component, null)
		{
		}

		#region Properties

		/// <summary>
		/// The designer of the component.
		/// </summary>
		public IDesigner Designer
		{
			get
			{
				IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
				return host == null ? null : host.GetDesigner(this.Component);
			}
		}

		/// <summary>
		/// Whether Load Preset is offered (unless a derived list turns it off).
		/// </summary>
		protected virtual bool EnableLoadPresets
		{
			get { return true; }
		}

		/// <summary>
		/// Whether Quick Design is offered (unless a derived list turns it off).
		/// </summary>
		protected virtual bool EnableQuickDesign
		{
			get { return true; }
		}

		/// <summary>
		/// The member names of the items left out of the smart tag.
		/// </summary>
		protected virtual string[] FilterActionItemNames
		{
			get { return new string[0]; }
		}

		/// <summary>
		/// The preset file last loaded; setting a file loads its settings into the control.
		/// </summary>
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
		public string LoadPreset
		{
			get { return this.loadedPreset; }
			set
			{
				if (string.IsNullOrEmpty(value))
					return;
				Serializer.LoadPreset(this.Component, value, true);
				this.loadedPreset = value;
				this.OnComponentChanged();
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Opens the designer's Quick Design.
		/// </summary>
		public void QuickDesign()
		{
			if (this.onQuickDesign != null)
				this.onQuickDesign(this, EventArgs.Empty);
		}

		public override DesignerActionItemCollection GetSortedActionItems()
		{
			List<string> filtered = new List<string>(this.FilterActionItemNames ?? new string[0]);
			DesignerActionItemCollection items = new DesignerActionItemCollection();
			if (this.onQuickDesign != null && this.EnableQuickDesign && !filtered.Contains("QuickDesign"))
				items.Add(new DesignerActionMethodItem(this, "QuickDesign", SR.GetString("SmartTag_QuickDesign"), SR.GetString("SmartTag_Design"), SR.GetString("SmartTag_QuickDesignDescription"), true));
			if (this.EnableLoadPresets && !filtered.Contains("LoadPreset"))
				items.Add(new DesignerActionPropertyItem("LoadPreset", SR.GetString("SmartTag_LoadPreset"), SR.GetString("SmartTag_Design"), SR.GetString("SmartTag_LoadPresetDescription")));
			return items;
		}

		/// <summary>
		/// Tells the designer host the component changed, and refreshes the smart tag.
		/// </summary>
		protected virtual void OnComponentChanged()
		{
			IComponentChangeService changes = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (changes != null)
				changes.OnComponentChanged(this.Component, null, null, null);
			DesignerActionUIService ui = this.GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
			if (ui != null)
				ui.Refresh(this.Component);
		}

		#endregion Methods
	}
}
