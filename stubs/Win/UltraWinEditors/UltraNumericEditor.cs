// Stands in for the WinForms control suite's numeric editor: a spin box whose Value is an int, double or decimal by its NumericType.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraNumericEditor : NumericUpDown
	{
		private NumericType numericType;

		public UltraNumericEditor()
		{
			this.Minimum = int.MinValue;
			this.Maximum = int.MaxValue;
		}

		public NumericType NumericType
		{
			get { return this.numericType; }
			set
			{
				this.numericType = value;
				this.DecimalPlaces = value == NumericType.Integer ? 0 : 2;
			}
		}

		/// <summary>
		/// The value as the NumericType's type.
		/// </summary>
		[Bindable(true)]
		public new object Value
		{
			get
			{
				if (this.IsNullValue)
					return DBNull.Value;
				decimal v = base.Value;
				switch (this.numericType)
				{
					case NumericType.Double:
						return (double)v;
					case NumericType.Decimal:
						return v;
					default:
						return (int)v;
				}
			}
			set { if (!this.SetNullValue(value)) base.Value = value == null || value is DBNull ? this.Minimum : Math.Min(this.Maximum, Math.Max(this.Minimum, Convert.ToDecimal(value))); }
		}

		public object MinValue
		{
			get { return this.AsNumericType(this.Minimum); }
			set { this.Minimum = Convert.ToDecimal(value); }
		}

		public object MaxValue
		{
			get { return this.AsNumericType(this.Maximum); }
			set { this.Maximum = Convert.ToDecimal(value); }
		}

		public string MaskInput { get; set; }

		public char PromptChar { get; set; }

		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

		public bool UseAppStyling { get; set; } = true;
	}
}
