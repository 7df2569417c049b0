// Stands in for a column pinned to a side of the grid: its key and side.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class FixedColumnInfo : CollectionUIObject
	{
		private const int ColumnKeyID = 0;
		private const int FixLocationID = 1;

		public FixedColumnInfo()
		{
		}

		public FixedColumnInfo(string columnKey, FixLocation fixLocation)
		{
			this.ColumnKey = columnKey;
			this.FixLocation = fixLocation;
		}

		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue(ColumnKeyID, string.Empty); }
			set { this.SetValue(ColumnKeyID, value); }
		}

		[DefaultValue(FixLocation.Left)]
		public FixLocation FixLocation
		{
			get { return this.GetValue(FixLocationID, FixLocation.Left); }
			set { this.SetValue(FixLocationID, value); }
		}

		protected override int PropCount
		{
			get { return 2; }
		}
	}
}
