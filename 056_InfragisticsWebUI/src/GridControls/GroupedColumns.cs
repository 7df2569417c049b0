using System;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// The columns a band's rows are grouped by, in grouping order; their client entries are keyed
	/// by index.
	/// </summary>
	public class GroupedColumns : ObjectCollection
	{
		private GroupingSettings _settings;

		public GroupedColumns(GroupingSettings settings)
		{
			_settings = settings;
		}

		/// <summary>
		/// The settings the columns belong to.
		/// </summary>
		public GroupingSettings GroupingSettings
		{
			get { return _settings; }
		}

		/// <summary>
		/// The settings the columns belong to (a designer points columns made apart at them).
		/// </summary>
		public GroupingSettings Owner
		{
			get { return _settings; }
			set { _settings = value; }
		}

		public new GroupedColumn this[int index]
		{
			get { return (GroupedColumn)this.InnerList[index]; }
		}

		/// <summary>
		/// The grouped column of the column key; null when the column is not grouped.
		/// </summary>
		public GroupedColumn this[string columnKey]
		{
			get
			{
				foreach (GroupedColumn column in this.InnerList)
				{
					if (column.ColumnKey == columnKey)
						return column;
				}
				return null;
			}
		}

		public void Add(GroupedColumn column)
		{
			this.InternalAdd(column);
		}

		/// <summary>
		/// Groups the rows by the column with the key, after the columns already grouped by.
		/// </summary>
		public void Add(string columnKey)
		{
			this.Add(new GroupedColumn(columnKey));
		}

		public void Insert(int index, GroupedColumn column)
		{
			this.InternalInsert(index, column);
		}

		public void Remove(GroupedColumn column)
		{
			this.InternalRemove(column);
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new GroupedColumn();
		}
	}

	/// <summary>
	/// A column rows are grouped by: its key and the order of its groups.
	/// </summary>
	public class GroupedColumn : CollectionUIObject
	{
		private const int ColumnKeyID = 0;
		private const int SortDirectionID = 1;

		public GroupedColumn()
		{
		}

		public GroupedColumn(string columnKey)
		{
			this.ColumnKey = columnKey;
		}

		/// <summary>
		/// The grouped columns the column is in.
		/// </summary>
		[Browsable(false)]
		public GroupedColumns Owner
		{
			get { return this.OwnerCollection as GroupedColumns; }
		}

		/// <summary>
		/// The grid or band whose rows the column groups.
		/// </summary>
		[Browsable(false)]
		public IBand Band
		{
			get { return this.Owner == null || this.Owner.Owner == null ? null : this.Owner.Owner.Band; }
		}

		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue(ColumnKeyID, string.Empty); }
			set { this.SetValue(ColumnKeyID, value); }
		}

		[DefaultValue(GroupingSortDirection.Ascending)]
		public GroupingSortDirection SortDirection
		{
			get { return this.GetValue(SortDirectionID, GroupingSortDirection.Ascending); }
			set { this.SetValue(SortDirectionID, value); }
		}

		protected override int PropCount
		{
			get { return 2; }
		}
	}

	/// <summary>
	/// The group-by settings of each column, found by column key.
	/// </summary>
	public class ColumnGroupingSettings : ColumnSettingCollection
	{
		public new ColumnGroupingSetting this[string columnKey]
		{
			get { return base[columnKey] as ColumnGroupingSetting; }
		}

		public void Add(ColumnGroupingSetting setting)
		{
			this.InternalAdd(setting);
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new ColumnGroupingSetting();
		}
	}

	/// <summary>
	/// The group-by settings of one column: whether it can be grouped by, and how its values
	/// group.
	/// </summary>
	public class ColumnGroupingSetting : ColumnSetting
	{
		private const int EnableColumnGroupingID = 0;
		private IGroupEqualityComparer _groupComparer;

		[DefaultValue(DefaultableBoolean.NotSet)]
		public DefaultableBoolean EnableColumnGrouping
		{
			get { return this.GetValue(EnableColumnGroupingID, DefaultableBoolean.NotSet); }
			set { this.SetValue(EnableColumnGroupingID, (object)value); }
		}

		/// <summary>
		/// Decides which of the column's values fall in one group; the default compares them equal.
		/// </summary>
		[Browsable(false)]
		public IGroupEqualityComparer GroupComparer
		{
			get { return _groupComparer; }
			set { _groupComparer = value; }
		}

		protected override int PropCount
		{
			get { return 1; }
		}
	}

	/// <summary>
	/// Decides which values fall in one group.
	/// </summary>
	public interface IGroupEqualityComparer
	{
		bool AreEqual(object value1, object value2);
	}

	/// <summary>
	/// Groups equal values.
	/// </summary>
	public class DefaultGroupComparer : IGroupEqualityComparer
	{
		public bool AreEqual(object value1, object value2)
		{
			return object.Equals(value1, value2);
		}
	}

	/// <summary>
	/// How the grouping changed.
	/// </summary>
	public enum GroupByChangeAction
	{
		Group = 0,
		Ungroup = 1,
		Move = 2,
		ChangeSortDirection = 3
	}

	/// <summary>
	/// The order of a grouped column's groups.
	/// </summary>
	public enum GroupingSortDirection
	{
		None = 0,
		Ascending = 1,
		Descending = 2
	}
}
