// Stands in for the absent web menu and tree controls: the editor of an image path property (typed in the property grid).
using System.Drawing.Design;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class FilePathUIEditor : UITypeEditor
	{
	}
}
