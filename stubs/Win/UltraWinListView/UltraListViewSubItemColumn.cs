// Stands in for the WinForms control suite's list view sub-item column.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public class UltraListViewSubItemColumn
	{
		private readonly ColumnHeader header = new ColumnHeader();

		public UltraListViewSubItemColumn(string key)
		{
			this.Key = key;
		}

		internal ColumnHeader Header { get { return this.header; } }

		public string Key { get; set; }

		public string Text
		{
			get { return this.header.Text; }
			set { this.header.Text = value; }
		}

		public int Width
		{
			get { return this.header.Width; }
			set { this.header.Width = value; }
		}

		public DefaultableBoolean AllowMoving { get; set; }

		public DefaultableBoolean AllowSizing { get; set; }

		public DefaultableBoolean AllowSorting { get; set; }

		public DefaultableBoolean VisibleInDetailsView { get; set; }

		public int VisiblePositionInDetailsView { get; set; }
	}
}
