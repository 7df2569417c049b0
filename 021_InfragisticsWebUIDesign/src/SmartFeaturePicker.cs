namespace Infragistics.WebUI.Design
{
	using System.Windows.Forms;
	using Infragistics.WebUI.WebControls;

	/// <summary>
	/// A page of a smart control's designer form that edits some of the control's features:
	/// it takes the control's values when the form opens, and applies or drops its changes when
	/// the form is answered.
	/// </summary>
	public abstract class SmartFeaturePicker : UserControl
	{
		private readonly SmartControlDesignerForm designerForm;
		private SmartWebControl smartWebControl;

		protected SmartFeaturePicker(SmartControlDesignerForm designerForm, SmartWebControl smartWebControl)
		{
			this.designerForm = designerForm;
			this.smartWebControl = smartWebControl;
		}

		public SmartControlDesignerForm DesignerForm
		{
			get { return this.designerForm; }
		}

		/// <summary>
		/// The control edited.
		/// </summary>
		public SmartWebControl SmartWebControl
		{
			get { return this.smartWebControl; }
			set { this.smartWebControl = value; }
		}

		public void InitializeValues()
		{
			this.OnInitializeValues();
		}

		public void ApplyChanges()
		{
			this.OnApplyChanges();
		}

		public void CancelChanges()
		{
			this.OnCancelChanges();
		}

		/// <summary>
		/// Takes the control's values onto the page.
		/// </summary>
		protected abstract void OnInitializeValues();

		/// <summary>
		/// Sets the page's values on the control.
		/// </summary>
		protected abstract void OnApplyChanges();

		protected abstract void OnCancelChanges();

		/// <summary>
		/// Whether the page's values can be applied.
		/// </summary>
		protected abstract bool OnEditValues();
	}
}
