// Stands in for the absent web grid control: how the columns beside fixed ones scroll.
namespace Infragistics.WebUI.UltraWebGrid
{
	public enum FixedColumnScrollType { Pixel, EveryNthRow }
}
