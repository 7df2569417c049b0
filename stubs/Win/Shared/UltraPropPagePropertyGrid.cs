// Stands in for the WinForms control suite's property page grid: a property grid showing a component.
using System.Windows.Forms;

namespace Infragistics.Shared
{
	/// <summary>
	/// A property grid for a designer's pages.
	/// </summary>
	public class UltraPropPagePropertyGrid : PropertyGrid
	{
		/// <summary>
		/// Shows the component's properties.
		/// </summary>
		public void Initialize(object component)
		{
			this.SelectedObject = component;
		}
	}
}
