// Stands in for the grid's interface of the row selectors behavior, through which other behaviors mark a record's selector.
namespace Infragistics.Web.UI.GridControls
{
	public interface IRowSelectorsBehavior
	{
		void AddSelectorImage(GridRecord record, string className);

		void RemoveSelectorImage(GridRecord record, string className);

		void AddSelectorClass(GridRecord record, string className);

		void RemoveSelectorClass(GridRecord record, string className);
	}
}
