// Stands in for the grid's virtual scrolling behavior: when the rows scrolled to are fetched.
using System.ComponentModel;

namespace Infragistics.Web.UI.GridControls
{
	public class VirtualScrolling : GridBehavior
	{
		public override string Name
		{
			get { return "VirtualScrolling"; }
		}

		[DefaultValue(ScrollingMode.Virtual)]
		public ScrollingMode ScrollingMode
		{
			get { return this.GetValue("ScrollingMode", ScrollingMode.Virtual); }
			set { this.SetValue("ScrollingMode", value); }
		}
	}
}
