// Stands in for the WinForms control suite's grid layout: the bands built from the bound data and the settings of the whole grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout
	{
		private readonly BandsCollection bands = new BandsCollection();
		private readonly List<UltraGridBand> bandsSerializer = new List<UltraGridBand>();
		private readonly UltraGridOverride layoutOverride = new UltraGridOverride();
		private readonly AreaSettings addNewBox = new AreaSettings();
		private readonly AreaSettings groupByBox = new AreaSettings();
		private readonly AreaSettings emptyRowSettings = new AreaSettings();
		private readonly ScrollRegionsCollection colScrollRegions;
		private readonly ScrollRegionsCollection rowScrollRegions;
		private ViewStyle viewStyle;
		private ViewStyleBand viewStyleBand;
		private bool useFixedHeaders;
		private AutoFitStyle autoFitStyle;

		/// <summary>
		/// Raised when anything the grid shows changes.
		/// </summary>
		public event EventHandler Changed;

		public UltraGridLayout()
		{
			this.colScrollRegions = new ScrollRegionsCollection(() => this.MaxColScrollRegions);
			this.rowScrollRegions = new ScrollRegionsCollection(() => this.MaxRowScrollRegions);
			EventHandler changed = (s, e) => this.OnChanged();
			this.layoutOverride.Changed += changed;
			this.addNewBox.Changed += changed;
			this.groupByBox.Changed += changed;
			this.emptyRowSettings.Changed += changed;
			this.colScrollRegions.Changed += changed;
			this.rowScrollRegions.Changed += changed;
		}

		public BandsCollection Bands { get { return this.bands; } }

		/// <summary>
		/// Bands set up at design time; their settings go to the bands of the same index once the
		/// data is bound.
		/// </summary>
		public List<UltraGridBand> BandsSerializer { get { return this.bandsSerializer; } }

		public UltraGridOverride Override { get { return this.layoutOverride; } }

		public AreaSettings AddNewBox { get { return this.addNewBox; } }

		public AreaSettings GroupByBox { get { return this.groupByBox; } }

		public AreaSettings EmptyRowSettings { get { return this.emptyRowSettings; } }

		public ScrollRegionsCollection ColScrollRegions { get { return this.colScrollRegions; } }

		public ScrollRegionsCollection RowScrollRegions { get { return this.rowScrollRegions; } }

		public int MaxColScrollRegions { get; set; }

		public int MaxRowScrollRegions { get; set; }

		public DefaultableBoolean CaptionVisible { get; set; }

		public ViewStyle ViewStyle { get { return this.viewStyle; } set { this.viewStyle = value; this.OnChanged(); } }

		public ViewStyleBand ViewStyleBand { get { return this.viewStyleBand; } set { this.viewStyleBand = value; this.OnChanged(); } }

		public bool UseFixedHeaders { get { return this.useFixedHeaders; } set { this.useFixedHeaders = value; this.OnChanged(); } }

		public AutoFitStyle AutoFitStyle { get { return this.autoFitStyle; } set { this.autoFitStyle = value; this.OnChanged(); } }

		/// <summary>
		/// Builds the bands from a data source: a DataSet's first table (or a DataTable, DataView or
		/// list) is band 0, and each child relation adds a chaptered column and a child band.
		/// </summary>
		internal void Bind(object dataSource, string dataMember)
		{
			this.bands.Clear();
			if (dataSource == null)
			{
				this.OnChanged();
				return;
			}

			DataSet ds = dataSource as DataSet;
			DataTable table = dataSource as DataTable;
			if (ds != null)
				table = string.IsNullOrEmpty(dataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[dataMember];
			if (table != null)
				this.AddTableBand(table, table.TableName, -1);
			else
			{
				IList list = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList;
				UltraGridBand band = new UltraGridBand(dataMember ?? string.Empty, -1);
				this.bands.Add(band);
				band.Bind(list ?? new object[0], GetItemProperties(list));
				this.HookBand(band);
			}

			for (int i = 0; i < this.bandsSerializer.Count && i < this.bands.Count; i++)
				if (this.bandsSerializer[i].RowEditTemplate != null)
					this.bands[i].RowEditTemplate = this.bandsSerializer[i].RowEditTemplate;
			this.OnChanged();
		}

		/// <summary>
		/// The properties of a list's items: its own when typed, else those of its element type.
		/// </summary>
		private static PropertyDescriptorCollection GetItemProperties(IList list)
		{
			if (list is ITypedList)
				return ((ITypedList)list).GetItemProperties(null);
			Type itemType = list == null ? null : list.GetType().IsArray ? list.GetType().GetElementType() : list.Count > 0 && list[0] != null ? list[0].GetType() : null;
			return itemType == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(itemType);
		}

		private void AddTableBand(DataTable table, string key, int parentIndex)
		{
			UltraGridBand band = new UltraGridBand(key, parentIndex);
			this.bands.Add(band);
			band.Bind(table.DefaultView, ((ITypedList)table.DefaultView).GetItemProperties(null));
			this.HookBand(band);
			foreach (DataRelation relation in table.ChildRelations)
				this.AddTableBand(relation.ChildTable, relation.RelationName, band.Index);
		}

		private void HookBand(UltraGridBand band)
		{
			band.Changed += (s, e) => this.OnChanged();
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}
