// Stands in for a column the grid's rows are sorted by: its key and direction.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class SortedColumnInfo : CollectionUIObject
	{
		private const int ColumnKeyID = 0;
		private const int SortDirectionID = 1;

		public SortedColumnInfo()
		{
		}

		public SortedColumnInfo(string columnKey, SortDirection sortDirection)
		{
			this.ColumnKey = columnKey;
			this.SortDirection = sortDirection;
		}

		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue(ColumnKeyID, string.Empty); }
			set { this.SetValue(ColumnKeyID, value); }
		}

		[DefaultValue(SortDirection.None)]
		public SortDirection SortDirection
		{
			get { return this.GetValue(SortDirectionID, SortDirection.None); }
			set { this.SetValue(SortDirectionID, value); }
		}

		protected override int PropCount
		{
			get { return 2; }
		}
	}
}
