// Stands in for the WinForms control suite's tool tip manager: the title of its tool tips.
namespace Infragistics.Win.UltraWinToolTip
{
	public partial class UltraToolTipManager
	{
		/// <summary>
		/// The title of the tool tips that set none.
		/// </summary>
		public string ToolTipTitle
		{
			get { return this.toolTip.ToolTipTitle; }
			set { this.toolTip.ToolTipTitle = value ?? string.Empty; }
		}
	}
}
