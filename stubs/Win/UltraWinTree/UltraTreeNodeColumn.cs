// Stands in for the WinForms control suite's tree column: a field the nodes of a column set show.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public class UltraTreeNodeColumn
	{
		private string text;

		internal UltraTreeNodeColumn(string key)
		{
			this.Key = key;
		}

		public string Key { get; private set; }

		public string Text
		{
			get { return this.text ?? this.Key; }
			set { this.text = value; }
		}

		public int Width { get; set; } = 100;

		/// <summary>
		/// Sizes the column to its header text.
		/// </summary>
		public void PerformAutoResize(ColumnAutoSizeMode mode)
		{
			this.Width = TextRenderer.MeasureText(this.Text, Control.DefaultFont).Width + 12;
		}
	}
}
