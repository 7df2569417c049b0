namespace Infragistics.WebUI.Design
{
	using System;
	using Infragistics.WebUI.WebControls;

	/// <summary>
	/// Designer of the smart controls: Quick Design opens the control's designer form, whose
	/// pages apply their changes when it is answered OK.
	/// </summary>
	public class SmartControlDesigner : DesignerBase
	{
		private DesignerHelper helper;

		/// <summary>
		/// The designer's helper to the development environment.
		/// </summary>
		protected DesignerHelper Helper
		{
			get { return this.helper ?? (this.helper = new DesignerHelper(this)); }
		}

		/// <summary>
		/// The form Quick Design opens.
		/// </summary>
		protected virtual SmartControlDesignerForm CreateQuickDesigner()
		{
			return new SmartControlDesignerForm(this.Component as SmartWebControl, this, this.Component.GetType().Name);
		}

		protected override void OnQuickDesignClick(object o, EventArgs e)
		{
			using (SmartControlDesignerForm form = this.CreateQuickDesigner())
				this.ShowDialogInTransaction(form, "QuickDesign");
		}
	}
}
