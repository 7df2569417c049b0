// Stands in for the WinForms control suite's list view group (shown with a list view group).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListViewGroup
	{
		private readonly ListViewGroup group = new ListViewGroup();

		public UltraListViewGroup()
		{
		}

		public UltraListViewGroup(string key)
		{
			this.Key = key;
		}

		/// <summary>
		/// The list view group that shows this group.
		/// </summary>
		public ListViewGroup ListViewGroup
		{
			get { return this.group; }
		}

		public string Key
		{
			get { return this.group.Name; }
			set
			{
				this.group.Name = value;
				if (string.IsNullOrEmpty(this.group.Header))
					this.group.Header = value;
			}
		}

		public string Text
		{
			get { return this.group.Header; }
			set { this.group.Header = value; }
		}

		public Appearance Appearance { get; set; }
	}
}
