// Stands in for the WinForms control suite's grid RowSelectorHeaderStyle values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum RowSelectorHeaderStyle
	{
		Default,
		None,
		ExtendFirstColumn,
		SeparateElement,
		ColumnChooserButton,
		ColumnChooserButtonFixedSize
	}
}
