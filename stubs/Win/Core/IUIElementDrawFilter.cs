// Stands in for the WinForms control suite's draw filter: code that takes over phases of a control's drawing.
namespace Infragistics.Win
{
	public interface IUIElementDrawFilter
	{
		/// <summary>
		/// The phases the filter wants to see for an element.
		/// </summary>
		DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);

		/// <summary>
		/// Called in a filtered phase; true means the filter has drawn it (the control skips it).
		/// </summary>
		bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
	}
}
