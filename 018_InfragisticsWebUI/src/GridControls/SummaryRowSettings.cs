using System;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Represents a collection of <see cref="SummaryRowSetting"/> items.
	/// </summary>
    public class SummaryRowSettings : ColumnSettingCollection
    {
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of <see cref="SummaryRowSettings</see> class.
        /// </summary>
        public SummaryRowSettings()
            : base() { }

        /// <summary>
        /// Initializes a new instance of <see cref="SummaryRowSettings</see> class.
        /// </summary>
        public SummaryRowSettings(WebDataGrid grid)
            : base(grid) { }
        
        #endregion

        /// <summary>
        /// Add an object to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(SummaryRowSetting item)
        {
            // The collection is marked dirty only while tracking, so items added before tracking
            // are not written to the journal at this point.
            this.InternalAdd(item);
            if (((IStateManager)this).IsTrackingViewState)
            {
                this.SetDirty();
            }
        }

        #region IndexOf

        /// <summary>
        /// Gets the index of a <see cref="SummaryRowSetting"/> in the collection.
        /// </summary>
        /// <param name="item">The <see cref="SummaryRowSetting"/> to find in the collection.</param>
        public int IndexOf(SummaryRowSetting item)
        {
            return base.IndexOf(item);
        }

        #endregion //IndexOf

        #region GetSummarySetting

        /// <summary>
        /// Returns a <see cref="SummaryRowSetting"/> from its column key.
        /// </summary>
        /// <param name="key">The column key (name) of the column to which the summary row setting applies.</param>
        public SummaryRowSetting GetSummaryRowSetting(string key)
        {
            // The match ignores case using the current culture, and the first matching column key
            // wins, so any duplicate keys after it cannot be reached.
            foreach (SummaryRowSetting item in this.List)
            {
                if (string.Equals(item.ColumnKey, key, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    return item;
                }
            }

            // Returns null, rather than throwing, when no setting matches the key.
            return null;
        }
        #endregion

        #region Insert

        /// <summary>
        /// Inserts a <see cref="SummaryRowSetting"/> into the collection.
        /// </summary>
        /// <param name="index">The ordinal position at which to insert the new setting.</param>
        /// <param name="item">The <see cref="SummaryRowSetting"/> to insert in the collection.</param>
        public void Insert(int index, SummaryRowSetting item)
        {
            // Unlike Add, this does not call SetDirty itself.
            base.InternalInsert(index, item);
        }

        #endregion //Insert

        #region Contains

        /// <summary>
        /// Determines whether a <see cref="SummaryRowSetting"/> is in the collection.
        /// </summary>
        /// <param name="item">The <see cref="SummaryRowSetting"/> to locate in the collection.</param>
        public bool Contains( SummaryRowSetting item )
        {
            return base.Contains( item );
        }

        #endregion //Contains

        #region Remove

        /// <summary>
        /// Removes a <see cref="SummaryRowSetting"/> from the collection.
        /// </summary>
        /// <param name="item">The <see cref="SummaryRowSetting"/> to be removed from the collection</param>
        public void Remove(SummaryRowSetting item)
        {
            // Unlike Add, this does not call SetDirty itself.
            this.InternalRemove(item);
        }

        #endregion

        #region Indexer

        #region Overloaded

        /// <summary>
        /// Returns the <see cref="SummaryRowSetting"/> at the specified array index.
        /// </summary>
        /// <value>The <see cref="SummaryRowSetting"/> in the collection at the specified index.</value>
        /// <param name="index"></param>
        public new SummaryRowSetting this[int index]
        {
            get { return (SummaryRowSetting)this.List[index]; }
            // The setter replaces the item in List directly and does not mark anything dirty.
            set { this.List[index] = value; }
        }

        /// <summary>
        /// Returns the <see cref="SummaryRowSetting"/> at the specified key for the columns.
        /// </summary>
        /// <value>The <see cref="SummaryRowSetting"/> in the collection with the specified key.</value>
        /// <param name="columnKey"></param>
        public new SummaryRowSetting this[string columnKey]
        {
            get
            {
                // Uses the base lookup by key; the as cast returns null when the item found is not
                // a SummaryRowSetting.
                return base[columnKey] as SummaryRowSetting;
            }
        }
        #endregion //Overloaded

        #endregion

        #region AddItem

        /// <summary/>
        protected internal override ICollectionObject CreateCollectionObject(string objectType)
        {
            // Always creates a SummaryRowSetting bound to this grid, whatever objectType is passed
            // in.
            return new SummaryRowSetting(this.Grid);
        }

        #endregion //AddItem

    }
}
