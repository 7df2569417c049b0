// Stands in for the WinForms control suite's base of a tool's property sets (shared and per instance): the caption.
namespace Infragistics.Win.UltraWinToolbars
{
	public abstract class ToolPropsBase
	{
		private string caption;

		/// <summary>
		/// The caption the tool shows; null when not set.
		/// </summary>
		public string Caption
		{
			get { return this.CaptionCore; }
			set { this.CaptionCore = value; }
		}

		/// <summary>
		/// Where a property set keeps its caption.
		/// </summary>
		protected virtual string CaptionCore
		{
			get { return this.caption; }
			set { this.caption = value; }
		}
	}
}
