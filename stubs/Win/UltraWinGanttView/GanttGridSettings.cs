// Stands in for the WinForms control suite's Gantt view grid settings.
using System.Drawing;

namespace Infragistics.Win.UltraWinGanttView
{
	public class GanttGridSettings
	{
		public Color SelectionOverlayBorderColor { get; set; }
	}
}
