// Stands in for the WinForms control suite's tree settings: the control nodes are edited with.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public partial class Override
	{
		public Control EditorControl { get; set; }
	}
}
