// Stands in for the progress bar's bot: the style roles of its track, fill and label in either orientation.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.DisplayControls
{
	public class ProgressBarRunBot : RunBot
	{
		public ProgressBarRunBot(WebProgressBar progressBar)
			: base(progressBar)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[] {
				new RoleInfo("Control", 0, null, 0),
				new RoleInfo("BackHorizontal", -1, null, 0),
				new RoleInfo("BackVertical", -1, null, 0),
				new RoleInfo("FillHorizontal", -1, null, 0),
				new RoleInfo("FillVertical", -1, null, 0),
				new RoleInfo("Label", -1, null, 0)};
			return new AppStyleInfo("WebProgressBar", "ig_progressbar.css", "igpb_", roles);
		}
	}
}
