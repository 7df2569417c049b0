// Stands in for the WinForms control suite's UI element: laying out its children again.
namespace Infragistics.Win
{
	public partial class UIElement
	{
		/// <summary>
		/// Lays the child elements out in the element's rectangle again; the stand-in's elements keep
		/// the rectangles they were given.
		/// </summary>
		public virtual void VerifyChildElements()
		{
		}
	}
}
