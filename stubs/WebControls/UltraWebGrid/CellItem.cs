// Stands in for the absent web grid control: the container a templated column's template is made in.
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// Holds one made template; data-binding expressions in it reach the cell through Container.
	/// </summary>
	public class CellItem : Control, INamingContainer
	{
		private readonly UltraGridCell cell;
		private readonly UltraGridColumn column;

		internal CellItem(UltraGridCell cell, UltraGridColumn column)
		{
			this.cell = cell;
			this.column = column;
		}

		/// <summary>
		/// The cell, or null for a header or footer.
		/// </summary>
		public UltraGridCell Cell
		{
			get { return this.cell; }
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.cell == null ? null : this.cell.Value; }
		}

		public string Text
		{
			get { return this.cell == null ? this.column.HeaderText : this.cell.GetText(); }
		}
	}
}
