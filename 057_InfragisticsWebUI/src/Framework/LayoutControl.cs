namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A control that lays out content panes.
	/// </summary>
	public abstract class LayoutControl : ControlMain
	{
		/// <summary>
		/// Makes the controls of the control's templates.
		/// </summary>
		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			this.EnsureTemplates();
		}

		/// <summary>
		/// Makes a pane for the control's pane collection.
		/// </summary>
		protected internal virtual ContentPane CreateLayoutPane()
		{
			return new ContentPane();
		}
	}
}
