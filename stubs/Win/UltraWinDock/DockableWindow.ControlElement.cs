// Stands in for the WinForms control suite's dockable window: a control without UI elements of its own.
namespace Infragistics.Win.UltraWinDock
{
	public partial class DockableWindow : IUltraControlElement
	{
		UIElement IUltraControlElement.MainUIElement
		{
			get { return null; }
		}
	}
}
