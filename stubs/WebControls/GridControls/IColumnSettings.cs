// Stands in for the grid's interface of a behavior that has settings per column.
namespace Infragistics.Web.UI.GridControls
{
	public interface IColumnSettings
	{
		/// <summary>
		/// The settings, one per column.
		/// </summary>
		ColumnSettingCollection ColumnSettings { get; }

		/// <summary>
		/// The name of one setting, as the designer lists it.
		/// </summary>
		string ItemName { get; }
	}
}
