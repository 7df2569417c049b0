// Stands in for the WinForms control suite's toolbar: made by a designer before it joins its manager.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbar
	{
		public UltraToolbar(string key)
			: this(null, key)
		{
		}

		public int DockedColumn { get; set; }

		public int DockedRow { get; set; }

		/// <summary>
		/// The tools placed on this toolbar.
		/// </summary>
		public ToolsCollection NonInheritedTools
		{
			get { return this.Tools; }
		}
	}
}
