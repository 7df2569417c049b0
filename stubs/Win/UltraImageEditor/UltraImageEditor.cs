// Stands in for the WinForms control suite's image editor (the colour selector's assembly of resources, such as its eye dropper cursor).
using System.Windows.Forms;

namespace Infragistics.Win.UltraImageEditor
{
	public class UltraImageEditor : PictureBox
	{
	}
}
