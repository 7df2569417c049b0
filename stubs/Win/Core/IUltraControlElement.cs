// Stands in for the WinForms control suite's interface of a control drawn from UI elements.
namespace Infragistics.Win
{
	public interface IUltraControlElement
	{
		/// <summary>
		/// The element the control is drawn from, or null.
		/// </summary>
		UIElement MainUIElement { get; }
	}
}
