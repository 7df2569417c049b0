// Stands in for the WinForms control suite's tab control: the controls every tab shows.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTabControl
	{
		private readonly SharedControlsCollection sharedControls = new SharedControlsCollection();

		/// <summary>
		/// The controls shown on every tab (held by the shared controls page).
		/// </summary>
		public SharedControlsCollection SharedControls { get { return this.sharedControls; } }

		public class SharedControlsCollection : List<Control>
		{
		}
	}
}
