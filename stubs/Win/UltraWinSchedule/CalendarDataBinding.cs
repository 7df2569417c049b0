// Stands in for the WinForms control suite's schedule data binding: the table a calendar's activities come from and which column holds what.
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public abstract class CalendarDataBinding
	{
		private object dataSource;
		private string dataMember;

		internal event EventHandler Changed;

		public object DataSource { get { return this.dataSource; } }

		public string DataMember { get { return this.dataMember; } }

		public Control BindingContextControl { get; set; }

		public string AllPropertiesMember { get; set; }

		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember;
			this.OnChanged();
		}

		/// <summary>
		/// The bound table, or null.
		/// </summary>
		internal DataTable Table
		{
			get
			{
				DataSet ds = this.dataSource as DataSet;
				if (ds != null)
					return string.IsNullOrEmpty(this.dataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[this.dataMember];
				return this.dataSource as DataTable;
			}
		}

		/// <summary>
		/// The value of row in the column named by member, or null when the member is unset, missing or DBNull.
		/// </summary>
		internal static object Get(DataRow row, string member)
		{
			if (string.IsNullOrEmpty(member) || !row.Table.Columns.Contains(member) || row.IsNull(member))
				return null;
			return row[member];
		}

		/// <summary>
		/// Setting a member property marks the binding changed; the derived classes' setters call this.
		/// </summary>
		protected void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}
