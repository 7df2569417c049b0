// Stands in for the settings of the tab control's content pane: its rounded background.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class TabContentPane : ObjectBase
	{
		private TabRoundedBackground _roundedBackground;

		public TabContentPane(bool trackViewState)
			: base(trackViewState)
		{
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabRoundedBackground RoundedBackground
		{
			get
			{
				if (_roundedBackground == null)
					_roundedBackground = new TabRoundedBackground(this.IsTrackingViewState);
				return _roundedBackground;
			}
		}
	}
}
