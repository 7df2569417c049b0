// Stands in for the WinForms control suite's content panel of an expandable group box.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraExpandableGroupBoxPanel : Panel
	{
		public UltraExpandableGroupBoxPanel()
		{
			this.Dock = DockStyle.Fill;
		}
	}
}
