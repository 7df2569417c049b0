// Stands in for the grid's activation behavior: the active cell's postback settings and client events.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Activation : GridBehavior
	{
		private ActivationAutoPostBackFlags _autoPostBackFlags;

		public override string Name
		{
			get { return "Activation"; }
		}

		public ActivationAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new ActivationAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new ActivationClientEvents(this.Grid, this, true);
		}
	}
}
