// Stands in for the WinForms control suite's tree column settings: the column sets nodes can show.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	public class ColumnSettings
	{
		private readonly ColumnSetsCollection columnSets = new ColumnSetsCollection();
		private UltraTreeColumnSet rootColumnSet = new UltraTreeColumnSet("");

		public AutoFitColumns AutoFitColumns { get; set; }

		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }

		public ColumnSetsCollection ColumnSets
		{
			get { return this.columnSets; }
		}

		/// <summary>
		/// The columns of the root nodes.
		/// </summary>
		public UltraTreeColumnSet RootColumnSet
		{
			get { return this.rootColumnSet; }
			set { this.rootColumnSet = value ?? new UltraTreeColumnSet(""); }
		}

		/// <summary>
		/// Drops the column sets and settings.
		/// </summary>
		public void Reset()
		{
			this.columnSets.Clear();
			this.rootColumnSet = new UltraTreeColumnSet("");
			this.AutoFitColumns = AutoFitColumns.Default;
			this.ColumnAutoSizeMode = ColumnAutoSizeMode.Default;
		}

		/// <summary>
		/// The column sets of a tree.
		/// </summary>
		public class ColumnSetsCollection : List<UltraTreeColumnSet>
		{
			public UltraTreeColumnSet Add(string key)
			{
				UltraTreeColumnSet s = new UltraTreeColumnSet(key);
				this.Add(s);
				return s;
			}
		}
	}
}
