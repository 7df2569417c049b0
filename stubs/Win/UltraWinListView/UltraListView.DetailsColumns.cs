// Stands in for the WinForms control suite's list view: its columns in details view, its details settings, and items by key.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListView
	{
		private UltraListViewMainColumn mainColumn;
		private SubItemColumnsCollection subItemColumns;
		private readonly ViewSettingsDetails viewSettingsDetails = new ViewSettingsDetails();
		private readonly ScrollBarLook scrollBarLook = new ScrollBarLook();

		/// <summary>
		/// The first column (the items' own values).
		/// </summary>
		public UltraListViewMainColumn MainColumn
		{
			get
			{
				if (this.mainColumn == null)
					this.mainColumn = new UltraListViewMainColumn(this);
				return this.mainColumn;
			}
		}

		/// <summary>
		/// The columns of the items' sub-item values.
		/// </summary>
		public SubItemColumnsCollection SubItemColumns
		{
			get
			{
				if (this.subItemColumns == null)
					this.subItemColumns = new SubItemColumnsCollection(this);
				return this.subItemColumns;
			}
		}

		public DefaultableBoolean GroupHeadersVisible { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public ViewSettingsDetails ViewSettingsDetails { get { return this.viewSettingsDetails; } }

		public ScrollBarLook ScrollBarLook { get { return this.scrollBarLook; } }

		internal void EnsureColumns()
		{
			if (this.Columns.Count == 0)
				this.Columns.Add(this.MainColumn.Header);
		}

		public partial class ItemsCollection
		{
			/// <summary>
			/// The item of key, or null.
			/// </summary>
			public UltraListViewItem this[string key]
			{
				get
				{
					foreach (UltraListViewItem item in this)
						if (item.Key == key)
							return item;
					return null;
				}
			}
		}

		public class SubItemColumnsCollection : List<UltraListViewSubItemColumn>
		{
			private readonly UltraListView owner;

			internal SubItemColumnsCollection(UltraListView owner)
			{
				this.owner = owner;
			}

			public new void AddRange(IEnumerable<UltraListViewSubItemColumn> columns)
			{
				this.owner.EnsureColumns();
				foreach (UltraListViewSubItemColumn c in columns)
				{
					this.Add(c);
					this.owner.Columns.Add(c.Header);
				}
			}
		}
	}

	/// <summary>
	/// The list view's first column.
	/// </summary>
	public class UltraListViewMainColumn
	{
		private readonly ColumnHeader header = new ColumnHeader();

		internal UltraListViewMainColumn(UltraListView owner)
		{
		}

		internal ColumnHeader Header { get { return this.header; } }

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
	}

	/// <summary>
	/// How the list view shows its details view.
	/// </summary>
	public class ViewSettingsDetails
	{
		public bool ColumnsShowSortIndicators { get; set; } = true;

		public bool FullRowSelect { get; set; }

		public Size ImageSize { get; set; }

		public bool SubItemColumnsVisibleByDefault { get; set; } = true;
	}
}
