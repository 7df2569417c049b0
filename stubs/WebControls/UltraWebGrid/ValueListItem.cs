// Stands in for the absent web grid control: an entry of a column's drop-down list.
namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A value a cell may hold and the text shown for it.
	/// </summary>
	public class ValueListItem
	{
		public object DataValue { get; set; }

		public string DisplayText { get; set; }
	}
}
