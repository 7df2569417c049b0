using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Per-column summary options. Scalar values live in base-class state under short keys, and the
    /// summary list is kept as a separately tracked child collection.
    /// </summary>
    public class SummaryRowSetting : ColumnSetting
    {
        #region Constants
        /// <summary>
        /// The keys must stay distinct and unchanged. State saved on an earlier request is read
        /// back by key, so a renamed or reused key would land on the wrong property.
        /// </summary>
        private const string ENABLE = "P0";
        private const string SHOWSUMBUTTON = "P1";
        private const string ENABLE_COLUMN_SUMMARY_OPTIONS = "P2";
        private const string CUSTOM_SUMMARY_OPTIONS = "P3";
        private const string FORMAT_STRING = "P4";
        private const string ENABLE_FORMATTING = "P5";
        #endregion

        #region Members
        private SummarySettings _summarySettings;

        #endregion

        #region Constructors
        public SummaryRowSetting(WebDataGrid grid) : base(grid) 
        { 
                     
        }

        /// <summary>
        /// This constructor binds the setting to a column at creation, so it can later be found by
        /// GetSummaryRowSetting.
        /// </summary>
        public SummaryRowSetting(WebDataGrid grid, string columnKey) : base(grid)
        {
            ColumnKey = columnKey;
        }

        public SummaryRowSetting()
        {

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value that determines whether summaries are enabled for the current column.
        /// </summary>
        /// <value>Default value = true</value>
        [LocalizedDescription("LD_P_FSS_Enabled")]
        [DefaultValue(true)]
        public bool Enabled
        {
            // An unset value reads as true. The getter defaults and the DefaultValue attributes
            // must agree, or the designer drops values the getter would not return.
            get { return GetValue<bool>(ENABLE, true); }
            set { SetValue(ENABLE, value); }
        }

        /// <summary>
        /// Gets or sets a value that determines whether the summary button is shown for the current column.
        /// </summary>
        /// <value>Default value = true</value>
        [LocalizedDescription("LD_P_FSS_ShowSummaryButton")]
        [DefaultValue(true)]
        public bool ShowSummaryButton
        {
            get { return GetValue<bool>(SHOWSUMBUTTON, true); }
            set { SetValue(SHOWSUMBUTTON, value); }
        }

        [LocalizedDescription("LD_P_FSS_EnableColumnSummaryOptions")]
        [DefaultValue(true)]
        public bool EnableColumnSummaryOptions
        {
            get { return GetValue<bool>(ENABLE_COLUMN_SUMMARY_OPTIONS, true); }
            set { SetValue(ENABLE_COLUMN_SUMMARY_OPTIONS, value); }
        }

        [LocalizedDescription("LD_P_FSS_FormatString")]
        [DefaultValue("{0} = {1}")]
        public string FormatString
        {
            // The getter default and the DefaultValue attribute repeat the same literal. Change
            // both together.
            get { return GetValue<string>(FORMAT_STRING, "{0} = {1}"); }
            set { SetValue(FORMAT_STRING, value); }
        }
        
        /// <summary>
        /// Determines whether the SummarySettings property persists its value to the ASP.NET page.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeSummarySettings()
        {
            // This always returns true, so the designer writes the SummarySettings inner property
            // even when the list is empty.
            return true;
        }
        /// <summary>
        /// Gets the custom settings for the summaries.
        /// </summary>
        [NotifyParentProperty(true),
        Editor("Infragistics.Web.UI.Design.SummarySettingItemCollectionTypeEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        LocalizedDescription("LD_P_SummarySettings"),
        PersistenceMode(PersistenceMode.InnerProperty),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SummarySettings SummarySettings
        {
            get
            {
                // The collection is created lazily. When this object is already tracking, the new
                // collection starts tracking at once, so items added after that point are saved on
                // postback.
                if (_summarySettings == null)
                {
                    _summarySettings = new SummarySettings();

                    if (((IStateManager)this).IsTrackingViewState)
                    {
                        ((IStateManager)_summarySettings).TrackViewState();
                    }
                }

                return _summarySettings;
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether summary values are formatted for the current column.
        /// </summary>
        /// <value>Default value = true</value>
        [LocalizedDescription("LD_P_SRS_EnableFormatting")]
        [DefaultValue(true)]
        public bool EnableFormatting
        {
            get { return GetValue<bool>(ENABLE_FORMATTING, true); }
            set { SetValue(ENABLE_FORMATTING, value); }
        }
        #endregion

        #region Helper Methods and Properties
        protected override int PropCount
        {
            get
            {
                return base.PropCount;
            }
        }

        /// <summary>
        /// This property builds a "|"-joined list of each summary's numeric type, in collection
        /// order. Three settings give three numbers with two separators, and an empty collection
        /// gives "".
        /// </summary>
        private string SummaryVals
        {
            get
            {
                
                
                // defect #117586 - need to use sep to add separator
                string strSumVals = "";
                // The counter puts a separator before every item except the first, so no separator
                // is leading or trailing.
                int sep = 0;
                for (int i = 0; i < this.SummarySettings.Count; i++)
                {
                    if (sep++ > 0)
                    {
                        strSumVals += "|";
                    }
                    
                    // The cast sends the enum's numeric value rather than its name.
                    strSumVals += (int)(this.SummarySettings[i].SummaryType);
                }
                return strSumVals;
            }
        }

        /// <summary>
        /// This property emits one flag per setting, "1" when it is shown in the drop-down and "0"
        /// when not. Shown, hidden, shown gives "1|0|1".
        /// </summary>
        private string SummaryShowVals
        {
            get
            {
                string strSumVals = "";
                for (int i = 0; i < this.SummarySettings.Count; i++)
                {
                    if (this.SummarySettings[i].ShowOptionInDropDown)
                    {
                        strSumVals += "1";
                    }
                    else
                    {
                        strSumVals += "0";
                    }

                    // A separator goes after every item but the last, which gives the same shape
                    // as SummaryVals. Entry k in each list belongs to SummarySettings[k].
                    if (i < this.SummarySettings.Count - 1) { strSumVals += "|"; }
                }
                return strSumVals;
            }
        }

        /// <summary>
        /// Names are joined in collection order, and non-custom entries usually add an empty name
        /// to keep positions aligned. A Count entry followed by a Custom entry named "Median" gives
        /// "|Median". A "|" inside a name would shift every later position.
        /// </summary>
        private string SummaryNames
        {
            get
            {
                string strSumVals = "";
                int sep = 0;
                for (int i = 0; i < this.SummarySettings.Count; i++)
                {
                    if (sep++ > 0)
                    {
                        strSumVals += "|";
                    }
                    
                    strSumVals += this.SummarySettings[i].CustomSummaryName;
                }
                return strSumVals;
            }
        }

        protected override void SaveClientProperties()
        {
            // symmary row settings properties
            WriteClientOnlyProperty("srse", Enabled);
            WriteClientOnlyProperty("srsssb", ShowSummaryButton);
            WriteClientOnlyProperty("srsecso", EnableColumnSummaryOptions);
            // The count is sent separately because the joined strings cannot carry it. One entry
            // with an empty name and zero entries both make SummaryNames "".
            WriteClientOnlyProperty("srcc", this.SummarySettings.Count);
            WriteClientOnlyProperty("srsv", this.SummaryVals);
            WriteClientOnlyProperty("srsn", this.SummaryNames);
            WriteClientOnlyProperty("srss", this.SummaryShowVals);

            // The base properties are written after this class's own.
            base.SaveClientProperties();
        }
        #endregion

        #region State Management

        /// <summary>
        /// Saved state is a two-slot list: [0] holds the base state and [1] holds the summary
        /// collection state or null. The check reads the field, so saving never creates an empty
        /// collection.
        /// </summary>
        protected override object SaveViewState()
        {
            return new ArrayList()
		    {
			    base.SaveViewState(),
                (_summarySettings == null ? null : ((IStateManager)this.SummarySettings).SaveViewState())
		    };
        }

        /// <summary>
        /// LoadViewState expects the exact two-slot shape SaveViewState produces. Changing the
        /// order or count on one side breaks the other.
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            ArrayList arr = (ArrayList)savedState;

            base.LoadViewState(arr[0]);

            // A null slot means no collection was saved. Skipping it avoids creating the
            // collection through the property getter.
            if (arr[1] != null)
            {
                ((IStateManager)this.SummarySettings).LoadViewState(arr[1]);
            }
        }

        /// <summary>
        /// The base starts tracking first, so the check below sees the updated state.
        /// </summary>
        protected override void TrackViewState()
        {
            base.TrackViewState();

            if (((IStateManager)this).IsTrackingViewState)
            {
                // A collection filled before tracking began, for example from markup, is marked
                // fully dirty. Its whole content is then saved, not just changes made later.
                if (_summarySettings != null)
                {
                    ((IStateManager)_summarySettings).TrackViewState();
                    _summarySettings.SetDirty();

                    // The tracking journal is written only when there are items to record.
                    if (_summarySettings.Count > 0)
                    {
                        _summarySettings.WriteTrackingJournal();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The base class copies the scalar values. The summary items are then cloned one by
            // one, so the copy and the original never share SummarySetting instances.
            SummaryRowSetting s = (SummaryRowSetting)base.Clone();



            // summary settings
            if (_summarySettings != null)
            {


                int l = this.SummarySettings.Count;
                if (l > 0)
                {
                    for (int i = 0; i < l; i++)
                    {
                        s.SummarySettings.Add((SummarySetting)this.SummarySettings[i].Clone());
                    }
                }
            }


            return s;
        }
    }

    /// <summary>
    /// This collection holds the SummaryRowSetting entries, one per column.
    /// </summary>
    public class SummaryRowSettings : ColumnSettingCollection
    {
        #region public methods
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryRowSettings"/> class.
        /// </summary>
        public SummaryRowSettings()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryRowSettings"/> class.
        /// </summary>
        /// <param name="grid">The grid.</param>
        public SummaryRowSettings(WebDataGrid grid)
            : base(grid)
        {

        }

        /// <summary>
        /// Adds the specified SummaryRowSetting to the collection.
        /// </summary>
        /// <param name="item">The SummaryRowSetting to add to the collection.</param>
        public void Add(SummaryRowSetting item)
        {
            this.InternalAdd(item);

            
            // When the collection is tracking, an added setting marks it dirty so the change is
            // kept across the postback.
            if (((IStateManager)this).IsTrackingViewState)
            {
                this.SetDirty();
            }
        }

        /// <summary>
        /// Gets the index of a SummaryRowSetting in the collection.
        /// </summary>
        /// <param name="item">The SummaryRowSetting to search for.</param>
        /// <returns>The index of the SummaryRowSetting.</returns>
        public int IndexOf(SummaryRowSetting item)
        {
            return base.IndexOf(item);
        }

        /// <summary>
        /// This method matches ColumnKey without regard to case, using the current culture. It
        /// returns the first match, or null when none exists or the collection is empty.
        /// </summary>
        public SummaryRowSetting GetSummaryRowSetting(String key)
        {
            foreach (SummaryRowSetting column in this.List)
            {
                if (String.Equals(column.ColumnKey, key, StringComparison.CurrentCultureIgnoreCase))
                {
                    return column;
                }
            }

            return null;
        }

        /// <summary>
        /// Inserts the specified SummaryRowSetting at the specified index.
        /// </summary>
        /// <param name="index">The index to insert the SummaryRowSetting at.</param>
        /// <param name="item">The SummaryRowSetting to insert in the collection.</param>
        public void Insert(int index, SummaryRowSetting item)
        {
            base.InternalInsert(index, item);
        }

        /// <summary>
        /// Returns true if the specified SummaryRowSetting is contained in the collection; otherwise false.
        /// </summary>
        /// <param name="item">The SummaryRowSetting to check.</param>
        /// <returns>True if the specified SummaryRowSetting is contained in the collection; otherwise false.</returns>
        public bool Contains(SummaryRowSetting item)
        {
            return base.Contains(item);
        }

        /// <summary>
        /// Removes the specified SummaryRowSetting from the collection.
        /// </summary>
        /// <param name="item">The SummaryRowSetting to remove from the collection.</param>
        public void Remove(SummaryRowSetting item)
        {
            this.InternalRemove(item);
        }

        /// <summary>
        /// Gets the SummaryRowSetting on the given column key.
        /// </summary>
        /// <param name="columnKey">The key of the SummaryRowSetting to get.</param>
        /// <returns>The SummaryRowSetting on the specified key.</returns>
        public SummaryRowSetting this[String columnKey]
        {
            get
            {
                return base[columnKey] as SummaryRowSetting;
            }
        }

        /// <summary>
        /// Gets (or sets) the SummaryRowSetting on the given index.
        /// </summary>
        /// <param name="index">The index on which to get/set the SummaryRowSetting.</param>
        /// <returns>The SummaryRowSetting on the specified index.</returns>
        public new SummaryRowSetting this[int index]
        {
            get
            {
                return (SummaryRowSetting)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Creates a new SummaryRowSetting for the collection.
        /// </summary>
        protected internal override ICollectionObject CreateCollectionObject(string objectType)
        {
            // The object type is ignored. Every entry built during state restore is a
            // SummaryRowSetting bound to this collection's grid.
            return new SummaryRowSetting(this.Grid);
        }
        #endregion
    }
}
