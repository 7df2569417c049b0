// Stands in for the WinForms control suite's shared tool properties (the same on every instance of a tool).
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps
	{
		public string Caption { get; set; }

		public string ToolTipText { get; set; }
	}
}
