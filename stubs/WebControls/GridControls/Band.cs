// Stands in for the hierarchical grid's bands: a level of the hierarchy with its group-by settings and child bands.
using System.Collections;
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
	}

	public class Band : IBand
	{
		private BandCollection _ownerCollection;
		private GroupingSettings _groupingSettings;
		private BandCollection _bands;
		/// <summary>
		/// The bands the band is in.
		/// </summary>
		public BandCollection OwnerCollection
		{
			get { return _ownerCollection; }
			internal set { _ownerCollection = value; }
		}

		/// <summary>
		/// The grid the band is in.
		/// </summary>
		public WebHierarchicalDataGrid Owner
		{
			get
			{
				IBand owner = _ownerCollection == null ? null : _ownerCollection.Owner;
				Band band = owner as Band;
				return band != null ? band.Owner : owner as WebHierarchicalDataGrid;
			}
		}

		public GroupingSettings GroupingSettings
		{
			get
			{
				if (_groupingSettings == null)
					_groupingSettings = new GroupingSettings(this);
				return _groupingSettings;
			}
		}

		public BandCollection Bands
		{
			get
			{
				if (_bands == null)
					_bands = new BandCollection(this);
				return _bands;
			}
		}

		public string BandIndexAddress
		{
			get { return (_ownerCollection == null ? "0" : _ownerCollection.Owner.BandIndexAddress) + "_" + (_ownerCollection == null ? -1 : _ownerCollection.IndexOf(this)); }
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

		protected override void OnInsertComplete(int index, object value)
		{
			((Band)value).OwnerCollection = this;
		}

		public Band this[int index]
		{
			get { return (Band)this.List[index]; }
		}

		public int IndexOf(Band band)
		{
			return this.List.IndexOf(band);
		}
	}
}
