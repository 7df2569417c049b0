// Stands in for the absent web grid control: the box of add-new buttons under the grid.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class AddNewBox
	{
		public bool Hidden { get; set; } = true;
	}
}
