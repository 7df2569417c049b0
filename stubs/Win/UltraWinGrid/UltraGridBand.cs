// Stands in for the WinForms control suite's grid band: one level of the bound data (a table or list), its columns and rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridBand
	{
		private readonly ColumnsCollection columns;
		private readonly GroupsCollection groups;
		private readonly SummarySettingsCollection summaries = new SummarySettingsCollection();
		private readonly HeaderBase header;
		private IList list;
		private RowsCollection rows;
		private bool cardView;

		internal event EventHandler Changed;

		public UltraGridBand(string key, int parentIndex)
		{
			this.Key = key;
			this.ParentIndex = parentIndex;
			this.columns = new ColumnsCollection(this);
			this.groups = new GroupsCollection(this);
			this.header = new HeaderBase(key);
			this.columns.Changed += (s, e) => this.OnChanged();
			this.header.Changed += (s, e) => this.OnChanged();
		}

		public string Key { get; private set; }

		public int ParentIndex { get; private set; }

		public int Index { get; internal set; }

		public ColumnsCollection Columns { get { return this.columns; } }

		public GroupsCollection Groups { get { return this.groups; } }

		public SummarySettingsCollection Summaries { get { return this.summaries; } }

		public HeaderBase Header { get { return this.header; } }

		public bool HeaderVisible { get; set; }

		public string SpecialRowPromptField { get; set; }

		public UltraGridRowEditTemplate RowEditTemplate { get; set; }

		public bool CardView
		{
			get { return this.cardView; }
			set { this.cardView = value; this.OnChanged(); }
		}

		/// <summary>
		/// The list the band's rows come from (for band 0, the bound data).
		/// </summary>
		public IList List
		{
			get { return this.list; }
		}

		public RowsCollection Rows
		{
			get
			{
				if (this.rows == null)
				{
					List<UltraGridRow> items = new List<UltraGridRow>();
					if (this.list != null)
						for (int i = 0; i < this.list.Count; i++)
							items.Add(new UltraGridRow(this, this.list[i], i));
					this.rows = new RowsCollection(this, items);
				}
				return this.rows;
			}
		}

		/// <summary>
		/// Takes list as the band's data and adds a bound column for each of its item properties.
		/// </summary>
		internal void Bind(IList list, PropertyDescriptorCollection properties)
		{
			this.list = list;
			this.rows = null;
			foreach (PropertyDescriptor p in properties)
				this.columns.AddBound(p.Name, p.PropertyType, typeof(IList).IsAssignableFrom(p.PropertyType));
		}

		internal void OnCellChanged()
		{
			this.OnChanged();
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}

		public override string ToString()
		{
			return this.Key;
		}
	}
}
