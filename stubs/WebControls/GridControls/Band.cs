// Stands in for the hierarchical grid's bands: a level of the hierarchy with its key, data member, columns, behaviors, group-by settings and child bands.
using System.Collections;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A level of a hierarchical grid: the grid itself, or a band of it.
	/// </summary>
	public interface IBand
	{
		GroupingSettings GroupingSettings { get; }

		BandCollection Bands { get; }

		/// <summary>
		/// The indexes of the band from the grid, joined by '_' ("0" for the grid).
		/// </summary>
		string BandIndexAddress { get; }

		/// <summary>
		/// The name the band is found under.
		/// </summary>
		string Key { get; set; }

		/// <summary>
		/// The member of the data (table, view, relation) the band's rows come from.
		/// </summary>
		string DataMember { get; set; }

		string DataKeyFields { get; set; }

		/// <summary>
		/// Whether the band's rows are children of rows of the same data.
		/// </summary>
		bool IsSelfReference { get; set; }

		bool AutoGenerateColumns { get; set; }

		GridFieldCollection Columns { get; }

		Behaviors Behaviors { get; }

		/// <summary>
		/// The bands the band is in; null for the grid.
		/// </summary>
		BandCollection OwnerCollection { get; }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Band : IBand
	{
		private BandCollection _ownerCollection;
		private GroupingSettings _groupingSettings;
		private BandCollection _bands;
		private GridFieldCollection _columns;
		private BandBehaviors _behaviors;

		public Band()
		{
			this.Key = string.Empty;
			this.DataMember = string.Empty;
			this.DataKeyFields = string.Empty;
			this.AutoGenerateColumns = true;
		}

		/// <summary>
		/// The bands the band is in.
		/// </summary>
		[Browsable(false)]
		public BandCollection OwnerCollection
		{
			get { return _ownerCollection; }
			internal set { _ownerCollection = value; }
		}

		/// <summary>
		/// The band's place among its owner's bands; -1 when it is in none.
		/// </summary>
		[Browsable(false)]
		public int Index
		{
			get { return _ownerCollection == null ? -1 : _ownerCollection.IndexOf(this); }
		}

		/// <summary>
		/// The grid the band is in.
		/// </summary>
		[Browsable(false)]
		public WebHierarchicalDataGrid Owner
		{
			get
			{
				IBand owner = _ownerCollection == null ? null : _ownerCollection.Owner;
				Band band = owner as Band;
				return band != null ? band.Owner : owner as WebHierarchicalDataGrid;
			}
		}

		[DefaultValue("")]
		public string Key { get; set; }

		[DefaultValue("")]
		public string DataMember { get; set; }

		[DefaultValue("")]
		public string DataKeyFields { get; set; }

		[DefaultValue(false)]
		public bool IsSelfReference { get; set; }

		[DefaultValue(true)]
		public bool AutoGenerateColumns { get; set; }

		[Browsable(false)]
		public GridFieldCollection Columns
		{
			get { return _columns ?? (_columns = new GridFieldCollection()); }
		}

		[Browsable(false)]
		public Behaviors Behaviors
		{
			get { return _behaviors ?? (_behaviors = new BandBehaviors(this)); }
		}

		[Browsable(false)]
		public GroupingSettings GroupingSettings
		{
			get
			{
				if (_groupingSettings == null)
					_groupingSettings = new GroupingSettings(this);
				return _groupingSettings;
			}
		}

		[Browsable(false)]
		public BandCollection Bands
		{
			get
			{
				if (_bands == null)
					_bands = new BandCollection(this);
				return _bands;
			}
		}

		[Browsable(false)]
		public string BandIndexAddress
		{
			get { return (_ownerCollection == null ? "0" : _ownerCollection.Owner.BandIndexAddress) + "_" + (_ownerCollection == null ? -1 : _ownerCollection.IndexOf(this)); }
		}

		public override string ToString()
		{
			return this.Key;
		}
	}

	public class BandCollection : CollectionBase
	{
		private readonly IBand _owner;

		public BandCollection(IBand owner)
		{
			_owner = owner;
		}

		/// <summary>
		/// The band or grid the bands are under.
		/// </summary>
		public IBand Owner
		{
			get { return _owner; }
		}

		public void Add(Band band)
		{
			this.List.Add(band);
		}

		public void Remove(IBand band)
		{
			this.List.Remove(band);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((Band)value).OwnerCollection = this;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((Band)value).OwnerCollection = null;
		}

		public Band this[int index]
		{
			get { return (Band)this.List[index]; }
		}

		/// <summary>
		/// The band with the key; null when there is none.
		/// </summary>
		public Band this[string key]
		{
			get
			{
				foreach (Band band in this.InnerList)
				{
					if (band.Key == key)
						return band;
				}
				return null;
			}
		}

		public int IndexOf(Band band)
		{
			return this.List.IndexOf(band);
		}
	}
}
