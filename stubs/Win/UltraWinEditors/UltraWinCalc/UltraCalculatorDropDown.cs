// Stands in for the WinForms control suite's calculator drop-down editor: a text box whose Value is the number it shows.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
	public class UltraCalculatorDropDown : TextBox, ISupportInitialize
	{
		[Bindable(true)]
		public object Value
		{
			get
			{
				decimal d;
				return decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? (object)d : DBNull.Value;
			}
			set { this.Text = value == null || value is DBNull ? string.Empty : Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture); }
		}

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
