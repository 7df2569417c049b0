// Stands in for the WinForms control suite's docking area: a control without UI elements of its own.
namespace Infragistics.Win.UltraWinDock
{
	public partial class WindowDockingArea : IUltraControlElement
	{
		UIElement IUltraControlElement.MainUIElement
		{
			get { return null; }
		}
	}
}
