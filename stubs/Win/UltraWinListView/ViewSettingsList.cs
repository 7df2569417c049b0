// Stands in for the WinForms control suite's list view settings of its List view.
using System.Drawing;

namespace Infragistics.Win.UltraWinListView
{
	public class ViewSettingsList
	{
		/// <summary>
		/// The size of the items' images.
		/// </summary>
		public Size ImageSize { get; set; } = new Size(16, 16);

		public bool MultiColumn { get; set; } = true;
	}
}
