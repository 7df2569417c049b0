namespace Infragistics.WebUI.WebCombo
{
	/// <summary>
	/// How the combo completes what is typed into its edit area from its rows.
	/// </summary>
	public enum TypeAhead
	{
		/// <summary>
		/// Typing does not look in the rows.
		/// </summary>
		None,

		/// <summary>
		/// The first row starting with the text typed is selected in the drop-down.
		/// </summary>
		Suggest,

		/// <summary>
		/// The text typed is completed with the rest of the first row starting with it.
		/// </summary>
		Extended
	}
}
