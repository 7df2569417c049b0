// Stands in for the WinForms control suite's popup menu tool: its arrow style and popup settings.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class PopupMenuTool
	{
		private readonly PopupMenuSettings settings = new PopupMenuSettings();

		/// <summary>
		/// Segmented: the tool is a button beside its drop-down arrow.
		/// </summary>
		public DropDownArrowStyle DropDownArrowStyle { get; set; }

		public PopupMenuSettings Settings
		{
			get { return this.settings; }
		}
	}
}
