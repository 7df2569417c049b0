// Stands in for the absent web grid control: the styles its cells, headers and footers resolve to.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// The style an element is shown in: its own settings, then its column's, band's and the
	/// layout's defaults for what it leaves unset.
	/// </summary>
	public interface IResolveStyles
	{
		TableItemStyle ResolveCellStyle(UltraGridCell cell);

		TableItemStyle ResolveHeaderStyle(UltraGridColumn column);

		TableItemStyle ResolveFooterStyle(UltraGridColumn column);
	}
}
