// Stands in for the image buttons of the grid's behaviors (such as a grouped column's remove button).
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class GridBehaviorsImageButton : ImageButton
	{
		public GridBehaviorsImageButton(RunBot runBot, string mkrName, string defaultAltText)
			: base(runBot, mkrName, defaultAltText)
		{
		}
	}
}
