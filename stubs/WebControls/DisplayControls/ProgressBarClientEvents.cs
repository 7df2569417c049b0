// Stands in for the progress bar's client events: the handlers every control has.
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	public class ProgressBarClientEvents : ClientEventsBase
	{
		public ProgressBarClientEvents(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
		}
	}
}
