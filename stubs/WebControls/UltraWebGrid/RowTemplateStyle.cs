// Stands in for the absent web grid control: the style of a band's row edit template, with a border width per side.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	public class RowTemplateStyle : TableItemStyle
	{
		private readonly BorderDetails borderDetails = new BorderDetails();

		public BorderDetails BorderDetails
		{
			get { return this.borderDetails; }
		}
	}
}
