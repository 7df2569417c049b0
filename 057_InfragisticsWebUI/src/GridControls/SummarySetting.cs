using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// One summary option offered for a column. Its values live in ObjectBase state under short
    /// keys, and it reports its position through the owning SummarySettings.
    /// </summary>
    public class SummarySetting : ObjectBase, ICollectionObject
    {
        #region Constants
        /// <summary>
        /// These state keys must stay distinct and unchanged, or values saved earlier read back
        /// under the wrong property.
        /// </summary>
        private const string SUMMARYTYPE = "P0";
        private const string FORMATSTRING = "P1";
        private const string SUMMARYNAME = "P2";
        private const string CSSCLASS = "P3";
        private const string SHOWOPTIONINDROPDOWN = "P4";
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SummarySetting"/> class.
        /// </summary>
        public SummarySetting() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummarySetting"/> class.
        /// </summary>
        /// <param name="summaryType">Type of the summary.</param>
        public SummarySetting(SummaryType summaryType)
        { 
            this.SummaryType = summaryType; 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummarySetting"/> class.
        /// </summary>
        /// <param name="summaryType">Type of the summary.</param>
        /// <param name="customSummaryName">Name of the summary.</param>
        public SummarySetting(SummaryType summaryType, string customSummaryName)
        { 
            this.SummaryType = summaryType; 
            this.CustomSummaryName = customSummaryName; 
        }


        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the type of the summary.
        /// </summary>
        [LocalizedDescription("LD_P_SummaryType")]
        [DefaultValue(typeof(SummaryType), "Count")] 
        public SummaryType SummaryType
        {
            // An unset value reads as Count, which matches the DefaultValue attribute.
            get { return (SummaryType)this.GetValue(SUMMARYTYPE, SummaryType.Count); }
            set { this.SetValue(SUMMARYTYPE, value); }
        }

        /// <summary>
        /// The default format string of the summary.
        /// </summary>
        internal const string DefaultFormatString = "{0} = {1}";

        /// <summary>
        /// The attribute uses the same constant as the getter, so the designer default and the
        /// runtime default cannot drift apart.
        /// </summary>
        [DefaultValue(DefaultFormatString)]
        [LocalizedDescription("LD_FSSumSet_FormatString")]
        [LocalizedCategory("LC_Appearance")]
        public string FormatString
        {
            get { return this.GetValue<string>(FORMATSTRING, DefaultFormatString); }
            set { this.SetValue(FORMATSTRING, value); }
        }

        /// <summary>
        /// Gets or sets the name of the summary.
        /// </summary>
        [LocalizedDescription("LD_P_CustomSummaryName")]
        [DefaultValue("")]  
        public string CustomSummaryName
        {
            // The name is matched only for entries of type Custom by CustomSummaryByName. For
            // other types it still fills that entry's position in the names sent to the client.
            get { return this.GetValue<string>(SUMMARYNAME, String.Empty); }
            set { this.SetValue(SUMMARYNAME, value); }
        }

        /// <summary>
        /// Gets or sets the CSS class.
        /// </summary>
        [LocalizedDescription("LD_FSSumSet_CssClass")]
        [DefaultValue("")]
        [LocalizedCategory("LC_Appearance")]
        public string CssClass
        {
            get { return this.GetValue<string>(CSSCLASS, ""); }
            set { this.SetValue(CSSCLASS, value); }
        }

        /// <summary>
        /// Gets or sets whether to show the option in the summary drop down.
        /// </summary>
        /// <value><c>true</c> if [show option in drop down]; otherwise, <c>false</c>.</value>
        [LocalizedDescription("LD_FSSumSet_ShowOptionInDropDown")]
        [DefaultValue(true)]
        [LocalizedCategory("LC_Appearance")]
        public bool ShowOptionInDropDown
        {
            get { return this.GetValue(SHOWOPTIONINDROPDOWN, true); }
            set { this.SetValue(SHOWOPTIONINDROPDOWN, value); }
        }
        #endregion

        #region ICollectionObject Members

        private SummarySettings _ownerCollection;
        private SummarySettings OwnerCollection
        {
            get { return _ownerCollection; }
        }

        string ICollectionObject.GetObjectType()
        {
            return "SummarySetting";
        }

        void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
        {
            _ownerCollection = null;
        }

        /// <summary>
        /// If the owner is not a SummarySettings, OwnerCollection stays null and Index reports -1.
        /// </summary>
        void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
        {
            this._ownerCollection = owner as SummarySettings;

            // When the owner is already tracking, this item starts tracking and marks its current
            // values dirty. Values set before the item was added are then saved too.
            if (((IStateManager)owner).IsTrackingViewState)
            {
                this.TrackViewState();
                ((ICollectionObject)this).SetDirty();
            }
        }

        /// <summary>
        /// Only keys already present in ViewState are marked. Properties never set stay absent and
        /// fall back to their getter defaults after a reload.
        /// </summary>
        void ICollectionObject.SetDirty()
        {
            ICollection keys = this.ViewState.Keys;
            foreach (String key in keys)
            {
                this.ViewState.SetItemDirty(key, true);
            }
        }

        int ICollectionObject.Index
        {
            get
            {
                // The index is -1 while the item belongs to no SummarySettings, for example after
                // removal.
                return OwnerCollection == null ? -1 : OwnerCollection.IndexOf(this);
            }
        }
        #endregion
    }

    public class SummarySettings : ObjectCollection
    {
        #region Public methods
        /// <summary>
        /// Adds the specified SummaryType.
        /// </summary>
        /// <param name="summaryType">The SummaryType.</param>
        public void Add(SummaryType summaryType)
        {
            this.InternalAdd(new SummarySetting(summaryType));
        }

        /// <summary>
        /// Adds the specified SummaryType with a custom summary name.
        /// </summary>
        /// <param name="summaryType">The SummaryType.</param>
        /// <param name="customSummaryByName">Name of the custom summary.</param>
        public void Add(SummaryType summaryType, string customSummaryByName)
        {
            this.InternalAdd(new SummarySetting(summaryType, customSummaryByName));
        }


        /// <summary>
        /// Adds the specified summary setting.
        /// </summary>
        /// <param name="summarySetting">The summary setting.</param>
        public void Add(SummarySetting summarySetting)
        {
            this.InternalAdd(summarySetting);
        }

        /// <summary>
        /// Creates a new SummarySetting for the collection.
        /// </summary>
        protected internal override ICollectionObject CreateCollectionObject(String objectType)
        {
            // The object type is ignored. Restored entries are always plain SummarySetting
            // instances, filled afterwards from saved state.
            return new SummarySetting();
        }

        /// <summary>
        /// Gets the SummarySetting at the specified index.
        /// </summary>
        /// <param name="index">The index of the SummarySetting to retrieve.</param>
        /// <returns>The SummarySetting on the specified index.</returns>
        public new SummarySetting this[int index]
        {
            get
            {
                return (SummarySetting)this.InnerList[index];
            }
            set
            {
                this.InnerList[index] = value;
            }
        }

        /// <summary>
        /// This indexer returns the first setting of the given type, or null. With several Custom
        /// entries only the first is reachable here, so use CustomSummaryByName instead.
        /// </summary>
        public SummarySetting this[SummaryType summaryType]
        {
            get
            {
                foreach (SummarySetting setting in this.InnerList)
                {
                    if (setting.SummaryType == summaryType)
                    {
                        return setting;
                    }
                }

                return null;
            }            
        }

        /// <summary>
        /// This method matches only entries of type Custom, and compares names with string ==,
        /// which is exact and case-sensitive. It returns the first match or null.
        /// </summary>
        public SummarySetting CustomSummaryByName(string name)
        {
            foreach (SummarySetting setting in this.InnerList)
            {
                if (setting.SummaryType == SummaryType.Custom && setting.CustomSummaryName == name)
                {
                    return setting;
                }
            }

            return null;
        }

        #endregion Public methods
    }
}
