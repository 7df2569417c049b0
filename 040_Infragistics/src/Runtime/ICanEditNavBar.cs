namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// A control whose navigation bar a designer can open for editing.
	/// </summary>
	public interface ICanEditNavBar
	{
		/// <summary>
		/// Whether the control has a navigation bar to edit.
		/// </summary>
		bool IsNavBarEditable { get; }

		/// <summary>
		/// Opens the navigation bar's editor.
		/// </summary>
		void EditNavBar();
	}
}
