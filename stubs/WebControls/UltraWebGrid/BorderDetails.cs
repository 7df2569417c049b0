// Stands in for the absent web grid control: the border widths of each side of a style.
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class BorderDetails
	{
		public Unit WidthLeft { get; set; }

		public Unit WidthTop { get; set; }

		public Unit WidthRight { get; set; }

		public Unit WidthBottom { get; set; }
	}
}
