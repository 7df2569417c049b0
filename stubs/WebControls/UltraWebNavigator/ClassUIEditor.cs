// Stands in for the absent web menu and tree controls: the editor of a CSS class name property (typed in the property grid).
using System.Drawing.Design;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class ClassUIEditor : UITypeEditor
	{
	}
}
