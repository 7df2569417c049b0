// Stands in for the WinForms control suite's formula builder dialog: edits the formula of a formula target (a grid column).
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
	public class FormulaBuilderDialog : Form
	{
		private readonly TextBox formulaBox = new TextBox { Multiline = true, Dock = DockStyle.Fill };

		public FormulaBuilderDialog(object formulaProvider)
		{
			UltraGridColumn column = formulaProvider as UltraGridColumn;
			this.Text = "Formula Builder" + (column == null ? string.Empty : " - " + column.Key);
			this.ClientSize = new Size(420, 220);
			this.StartPosition = FormStartPosition.CenterParent;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
			buttons.Controls.Add(ok);
			buttons.Controls.Add(cancel);
			this.Controls.Add(this.formulaBox);
			this.Controls.Add(buttons);
			this.AcceptButton = ok;
			this.CancelButton = cancel;
			this.formulaBox.Text = column == null ? string.Empty : column.Formula;
		}

		/// <summary>
		/// The formula as edited.
		/// </summary>
		public string Formula
		{
			get { return this.formulaBox.Text; }
		}
	}
}
