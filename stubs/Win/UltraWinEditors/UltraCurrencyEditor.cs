// Stands in for the WinForms control suite's currency editor: a decimal spin box shown as money.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraCurrencyEditor : NumericUpDown
	{
		public UltraCurrencyEditor()
		{
			this.DecimalPlaces = 2;
			this.ThousandsSeparator = true;
			this.Minimum = decimal.MinValue;
			this.Maximum = decimal.MaxValue;
		}

		public bool UseAppStyling { get; set; } = true;
	}
}
