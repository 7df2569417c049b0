// Stands in for the classic web WebPercentEdit control: a text editor showing its value.
using System.Globalization;

namespace Infragistics.WebUI.WebDataInput
{
	public class WebPercentEdit : WebTextEdit
	{
		public object Value { get; set; }

		protected override string DisplayText
		{
			get { return this.Value == null ? string.Empty : string.Format(CultureInfo.CurrentCulture, "{0}%", this.Value); }
		}
	}
}
