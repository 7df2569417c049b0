// Stands in for the summaries of one grid column, in the summary row's column summaries.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ColumnSummaryInfo : ObjectBase, ICollectionObject
	{
		private ColumnSummaryInfoCollection _owner;
		private SummaryCollection _summaries;

		public ColumnSummaryInfo()
		{
		}

		public ColumnSummaryInfo(string columnKey)
		{
			this.ColumnKey = columnKey;
		}

		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue("ColumnKey", string.Empty); }
			set { this.SetValue("ColumnKey", value); }
		}

		/// <summary>
		/// The summaries shown for the column.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SummaryCollection Summaries
		{
			get { return _summaries ?? (_summaries = new SummaryCollection()); }
		}

		[Browsable(false)]
		public ColumnSummaryInfoCollection OwnerCollection
		{
			get { return _owner; }
		}

		string ICollectionObject.GetObjectType()
		{
			return this.GetType().Name;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			_owner = owner as ColumnSummaryInfoCollection;
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_owner = null;
		}

		void ICollectionObject.SetDirty()
		{
		}

		int ICollectionObject.Index
		{
			get { return _owner == null ? -1 : _owner.IndexOf(this); }
		}
	}
}
