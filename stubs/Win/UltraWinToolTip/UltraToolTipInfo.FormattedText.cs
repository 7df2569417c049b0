// Stands in for the WinForms control suite's tool tip settings: formatted text, shown as its plain text.
using System.Text.RegularExpressions;

namespace Infragistics.Win.UltraWinToolTip
{
	public partial class UltraToolTipInfo
	{
		private string toolTipTextFormatted;

		/// <summary>
		/// The text as formatted text (markup); the tool tip shows it without its tags.
		/// </summary>
		public string ToolTipTextFormatted
		{
			get { return this.toolTipTextFormatted; }
			set
			{
				this.toolTipTextFormatted = value;
				this.ToolTipText = value == null ? null : Regex.Replace(value.Replace("<br/>", "\n"), "<[^>]*>", string.Empty);
			}
		}
	}
}
