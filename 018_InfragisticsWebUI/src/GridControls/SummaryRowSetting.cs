using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using System.Security.Permissions;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Represents a single column of settings used for summary rows.
	/// </summary>
    public class SummaryRowSetting : ColumnSetting
    {
        #region Fields

        /// <summary>
        /// These keys name the view state slots, so changing one makes earlier saved state load
        /// into the wrong property.
        /// </summary>
        private const string ENABLE = "P0";
        private const string SHOWSUMBUTTON = "P1";
        private const string ENABLE_COLUMN_SUMMARY_OPTIONS = "P2";
        private const string CUSTOM_SUMMARY_OPTIONS = "P3";
        private const string FORMAT_STRING = "P4";
        /// <summary>
        /// Created lazily by the SummarySettings getter; SaveViewState, TrackViewState and Clone
        /// check this field directly so that they never create the collection.
        /// </summary>
        private SummarySettings _summarySettings;

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="SummaryRowSetting</see> class.
        /// </summary>
        public SummaryRowSetting(WebDataGrid grid)
            : base(grid)
        {

        }

        /// <summary>
        /// Initializes a new instance of <see cref="SummaryRowSetting</see> class.
        /// </summary>
        public SummaryRowSetting(WebDataGrid grid, string columnKey)
            : base(grid)
        {
            // The column key is set after the base constructor has run, because it is a base class
            // property.
            ColumnKey = columnKey;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SummaryRowSetting</see> class.
        /// </summary>
        public SummaryRowSetting() { }

        #endregion // Constructor

        #region Public Properties

        #region Enabled

        /// <summary>
        /// Gets or sets whether summaries are allowed for this column.
        /// </summary>
        [DefaultValue(true)]
        [LocalizedDescription("LD_P_FSS_Enabled")]
        public bool Enabled
        {
            get
            {
                // If nothing is stored, the value is true, which matches DefaultValue(true).
                return GetValue<bool>(ENABLE, true);
            }
            set
            {
                SetValue(ENABLE, value);
            }
        }

        #endregion //Enabled

        #region ShowSummaryButton

        /// <summary>
        /// Gets or sets whether the summary button (clickable area within a column summary) is displayed.
        /// </summary>
        [DefaultValue(true)]
        [LocalizedDescription("LD_P_FSS_ShowSummaryButton")]
        public bool ShowSummaryButton
        {
            get
            {
                return GetValue<bool>(SHOWSUMBUTTON, true);
            }
            set
            {
                SetValue(SHOWSUMBUTTON, value);
            }
        }

        #endregion //ShowSummaryButton

        #region EnableColumnSummaryOptions

        /// <summary>
        /// Gets or sets whether column summary options are displayed when a user clicks on a column's summary button.
        /// </summary>
        [DefaultValue(true)]
        [LocalizedDescription("LD_P_FSS_EnableColumnSummaryOptions")]
        public bool EnableColumnSummaryOptions
        {

            get
            {
                return GetValue<bool>(ENABLE_COLUMN_SUMMARY_OPTIONS, true);
            }
            set
            {
                SetValue(ENABLE_COLUMN_SUMMARY_OPTIONS, value);
            }
        }

        #endregion //EnableColumnSummaryOptions

        #region FormatString

        /// <summary>
        /// Gets or sets the format used when rendering the label and value of the summary.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Default Value: "{0} = {1}"</b></para>
        /// <para>You can provide a composite format string to the FormatString property to affect how the summary's label and value are rendered.<br /> The format string contains two format items:</para>
        /// <ul>
        ///	<li><tt>{0}</tt> represents the Summary's label between 0 and 14 characters.</li>
        ///	<li><tt>{1}</tt> represents the calculated value added to the Summary.</li>
        ///	</ul>
        /// <para> Provide only these two values in your Format string. You can alter the rendered text using formatting characters affecting white space between the items. Please note that you should escape any characters within the FormatString to be rendered exactly as they are provided. This is done by simply prepending a backslash (\) before the character to be escaped.</para>
        /// <para class="body"> The default format string value is "{0} = {1}". This will render a summary like this:</para>
        /// <para class="code">Count = 5</para>
        /// </remarks>
        [DefaultValue("{0} = {1}")]
        [LocalizedDescription("LD_P_FSS_FormatString")]
        public string FormatString
        {
            get
            {
                // This default must stay the same as the DefaultValue attribute above, or the
                // designer will persist a value equal to the real default.
                return GetValue<string>(FORMAT_STRING, "{0} = {1}");
            }
            set
            {
                SetValue(FORMAT_STRING, value);
            }
        }

        #endregion //FormatString

        #region SummarySettings

        /// <summary>
        /// Determines whether the <see cref="SummarySettings"/> are serialized.
        /// </summary>
        protected bool ShouldSerializeSummarySettings()
        {
            // Always true, so the collection is serialized even when it is empty.
            return true;
        }

        /// <summary>
        /// Returns a collection of <see cref="SummarySetting"/> objects describing the allowed column summary options and their behavior.
        /// </summary>
        /// <remarks>
        /// <p class="body">Use this collection to add options to the summary drop down UI.</p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.SummarySettingItemCollectionTypeEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_P_SummarySettings")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SummarySettings SummarySettings
        {
            get
            {
                // Creates the collection on first use and, if this object is already tracking,
                // makes it track as well, so items added later are recorded in view state.
                if (this._summarySettings == null)
                {
                    this._summarySettings = new SummarySettings();
                    if (((IStateManager)this).IsTrackingViewState)
                    {
                        ((IStateManager)this._summarySettings).TrackViewState();
                    }
                }
                return this._summarySettings;
            }
        }

        #endregion // SummarySettings  

        #endregion // Properties

        #region Overridden Properties

        #region PropCount

        /// <summary>
        /// Gets a value indicating the number of properties in the collection
        /// </summary>
        protected override int PropCount
        {
            get
            {
                // Adds no properties of its own beyond the base count.
                return base.PropCount;
            }
        }

        #endregion // Propcount

        #endregion

        #region Utils

        #region Client

        /// <summary>
        /// The type codes are joined with "|" in collection order, for example Count and a type
        /// with code 5 give "0|5"; an empty collection gives "".
        /// </summary>
        private string SummaryVals
        {
            get
            {
                string ret = "";
                // j only counts items already written, so the separator comes before every item
                // except the first.
                for (int i = 0, j = 0; i < this.SummarySettings.Count; i++)
                {
                    if (j++ > 0)
                    {
                        ret += "|";
                    }
                    ret += (int)this.SummarySettings[i].SummaryType;
                }

                return ret;
            }
        }

        /// <summary>
        /// One flag per item, "1" or "0", in the same order as SummaryVals, for example "1|0".
        /// </summary>
        private string SummaryShowVals
        {
            get
            {
                string ret = "";
                for (int i = 0; i < this.SummarySettings.Count; i++)
                {
                    if (this.SummarySettings[i].ShowOptionInDropDown)
                    {
                        ret += "1";
                    }
                    else
                    {
                        ret += "0";
                    }
                    // The separator is left off after the last item, so the part count matches
                    // srcc.
                    if (i < this.SummarySettings.Count - 1)
                    {
                        ret += "|";
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Custom names stay in the same positions as the other lists, so an empty name still keeps
        /// its slot, as in "|Median".
        /// </summary>
        private string SummaryNames
        {
            get
            {
                string ret = "";
                for (int i = 0, j = 0; i < this.SummarySettings.Count; i++)
                {
                    if (j++ > 0)
                    {
                        ret += "|";
                    }
                    // If a name contains "|", the client will split it at the wrong place and the
                    // lists will no longer line up.
                    ret += this.SummarySettings[i].CustomSummaryName;
                }

                return ret;
            }
        }

        #endregion // Client

        #endregion // Utils

        #region Overridden Methods

        #region SaveClientProperties
        /// <summary/>
        protected override void SaveClientProperties()
        {
            // The client keys srcc, srsv, srsn and srss describe parallel lists; they must all
            // come from the same SummarySettings so their lengths match.
            this.WriteClientOnlyProperty("srse", Enabled);
            this.WriteClientOnlyProperty("srsssb", ShowSummaryButton);
            this.WriteClientOnlyProperty("srsecso", EnableColumnSummaryOptions);
            this.WriteClientOnlyProperty("srcc", this.SummarySettings.Count);
            this.WriteClientOnlyProperty("srsv", SummaryVals);
            this.WriteClientOnlyProperty("srsn", SummaryNames);
            this.WriteClientOnlyProperty("srss", SummaryShowVals);

            // The base properties are written after the local ones.
            base.SaveClientProperties();
        }

        #endregion // SaveClientProperties

        #region SaveViewState

        /// <summary>
        /// Saves the viewstate of the control     
        /// </summary>
        protected override object SaveViewState()
        {
            // Position 0 holds the base state and position 1 the collection state, or null when
            // the collection was never created, so an unused collection is not allocated just to
            // save it.
            ArrayList list = new ArrayList() { base.SaveViewState(), _summarySettings == null ? null : ((IStateManager)this.SummarySettings).SaveViewState() };

            return list;
        }

        #endregion SaveViewState

        #region LoadViewState

        /// <summary>
        /// Loads the viewstate of the control
        /// </summary>
        /// <param name="savedState"></param>
        protected override void LoadViewState(object savedState)
        {
            ArrayList list = (ArrayList)savedState;

            // Expects the two-item ArrayList built by SaveViewState; other saved state would throw
            // on the cast or the index.
            base.LoadViewState(list[0]);

            // A null second item means there was no collection when the state was saved, so the
            // getter is not called and nothing is created.
            if (list[1] != null)
            {
                ((IStateManager)this.SummarySettings).LoadViewState(list[1]);
            }

        }
        #endregion //LoadViewState             

        #region TrackViewState

        /// <summary>
        /// Tracks the viewstate of the control
        /// </summary>
        protected override void TrackViewState()
        {
            base.TrackViewState();

            // Applies only to a collection that already exists; one created later starts tracking
            // in the getter.
            if (((IStateManager)this).IsTrackingViewState && this._summarySettings != null)
            {
                ((IStateManager)this._summarySettings).TrackViewState();
                // Marks everything dirty and journals the existing items so items added before
                // tracking started are still written to view state.
                this._summarySettings.SetDirty();
                if (this._summarySettings.Count > 0)
                {
                    this._summarySettings.WriteTrackingJournal();
                }
            }
        }
        #endregion //TrackViewState

        #region Clone
        /// <summary/>
        public override object Clone()
        {
            SummaryRowSetting clonedColSetting = (SummaryRowSetting)base.Clone();

            // The items are cloned one by one, so the copy does not share SummarySetting objects
            // with this instance.
            if (this._summarySettings != null && this.SummarySettings.Count > 0)
            {
                for (int i = 0, length = this.SummarySettings.Count; i < length; i++)
                {
                    // Adding through the clone's getter creates its collection and makes it track
                    // if the clone is already tracking.
                    clonedColSetting.SummarySettings.Add((SummarySetting)this.SummarySettings[i].Clone());
                }
            }

            return clonedColSetting;
        }
        #endregion //Clone

        #endregion // Overridden Methods
    }
}
