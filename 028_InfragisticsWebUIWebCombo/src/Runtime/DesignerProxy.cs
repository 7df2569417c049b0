namespace Infragistics.WebUI.WebCombo
{
	using Infragistics.WebUI.UltraWebGrid;

	/// <summary>
	/// What the design-time code reaches inside the controls it designs.
	/// </summary>
	public static class DesignerProxy
	{
		/// <summary>
		/// The combo's insides.
		/// </summary>
		public static class WebCombo
		{
			/// <summary>
			/// The grid the combo shows its columns and rows in.
			/// </summary>
			public static UltraWebGrid GetGrid(Infragistics.WebUI.WebCombo.WebCombo combo)
			{
				return combo == null ? null : combo.Grid;
			}
		}
	}
}
