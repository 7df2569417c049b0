using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// A div of a template the control builds itself.
	/// </summary>
	public class IGDiv : HtmlGenericControl
	{
		public IGDiv()
			: base("div")
		{
		}
	}

	/// <summary>
	/// An image of a template the control builds itself; an expand button is marked for the
	/// client with whether it shows the collapsed state.
	/// </summary>
	public class IGImage : Image
	{
		private readonly bool _isButton;
		private readonly bool _collapsed;

		public IGImage()
		{
		}

		/// <summary>
		/// Creates an expand button image showing the collapsed (or expanded) state.
		/// </summary>
		public IGImage(bool collapsed)
		{
			_isButton = true;
			_collapsed = collapsed;
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			if (_isButton)
			{
				writer.AddAttribute("mkr", "expBtn");
				writer.AddAttribute("state", _collapsed ? "c" : "e");
			}
		}
	}
}
