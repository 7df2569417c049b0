// Stands in for the WinForms control suite's list view item: a keyed item with a value and a group.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListViewItem : ListViewItem
	{
		public UltraListViewItem(string key)
			: base(key)
		{
			this.Name = key;
		}

		public string Key
		{
			get { return this.Name; }
		}

		public object Value { get; set; }

		private UltraListViewGroup group;

		public new UltraListViewGroup Group
		{
			get { return this.group; }
			set
			{
				this.group = value;
				base.Group = value == null ? null : value.ListViewGroup;
			}
		}
	}
}
