// Stands in for the WinForms control suite's calculator: a display over digit and operator keys that computes as they are pressed.
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
	public class UltraCalculator : TableLayoutPanel, ISupportInitialize
	{
		private readonly TextBox display = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right, Text = "0" };
		private decimal accumulator;
		private char pending = '=';
		private bool fresh = true;

		public UltraCalculator()
		{
			string[] keys = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", "C", "=", "+" };
			this.ColumnCount = 4;
			this.RowCount = 5;
			for (int i = 0; i < 4; i++)
				this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
			for (int i = 0; i < 5; i++)
				this.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
			this.Controls.Add(this.display, 0, 0);
			this.SetColumnSpan(this.display, 4);
			for (int i = 0; i < keys.Length; i++)
			{
				Button b = new Button { Text = keys[i], Dock = DockStyle.Fill };
				b.Click += (s, e) => this.Press(((Button)s).Text[0]);
				this.Controls.Add(b, i % 4, 1 + i / 4);
			}
		}

		/// <summary>
		/// The number shown.
		/// </summary>
		public decimal Value
		{
			get { return decimal.Parse(this.display.Text, CultureInfo.InvariantCulture); }
		}

		/// <summary>
		/// Handles one key: a digit extends the entry, an operator applies the pending one.
		/// </summary>
		public void Press(char key)
		{
			if (char.IsDigit(key))
			{
				this.display.Text = this.fresh || this.display.Text == "0" ? key.ToString() : this.display.Text + key;
				this.fresh = false;
				return;
			}
			if (key == 'C')
			{
				this.accumulator = 0;
				this.pending = '=';
				this.display.Text = "0";
				this.fresh = true;
				return;
			}
			decimal entry = this.Value;
			switch (this.pending)
			{
				case '+': this.accumulator += entry; break;
				case '-': this.accumulator -= entry; break;
				case '*': this.accumulator *= entry; break;
				case '/': this.accumulator = entry == 0 ? 0 : this.accumulator / entry; break;
				default: this.accumulator = entry; break;
			}
			this.pending = key;
			this.display.Text = this.accumulator.ToString(CultureInfo.InvariantCulture);
			this.fresh = true;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
