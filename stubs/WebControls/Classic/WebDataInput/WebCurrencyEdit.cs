// Stands in for the classic web WebCurrencyEdit control: a text editor showing its value.
using System.Globalization;

namespace Infragistics.WebUI.WebDataInput
{
	public class WebCurrencyEdit : WebTextEdit
	{
		public object Value { get; set; }

		protected override string DisplayText
		{
			get { return this.Value == null ? string.Empty : string.Format(CultureInfo.CurrentCulture, "{0:C}", this.Value); }
		}
	}
}
