/*
 * VideoPlayerLinkedSource holds a title, a link, a start time and a nested collection of sources,
 * keeps its scalar values in the base view state bag, and writes itself out as a client-side
 * option object literal. ToString serves as the emptiness test, so ToOption returns an empty
 * string while every value is still at its default. View state is saved as a two-entry list, base
 * state first and the sources' state second, and LoadViewState reads it back in that same order.
 * The companion collection wraps the untyped base collection with typed members.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
    public class VideoPlayerLinkedSource : ClientObjectBase
    {
        #region Members

        VideoPlayerSourceCollection _sources;

        #endregion

        #region Constructor

        public VideoPlayerLinkedSource() : base() { }

        #endregion

        #region Properties

        #region Public
        
        #region StartTime

        [LocalizedDescription("LD_P_VP_VAS_Value")]
        [NotifyParentProperty(true)]
        [DefaultValue(10)]
        public int StartTime
        {
            get
            {
                // An unset start time reads as 10, and ToString treats 10 as empty, so setting
                // exactly 10 produces no output unless some other value is set.
                return this.GetValue(StartTime_PROP, 10);
            }
            set
            {
                this.SetValue(StartTime_PROP, value);
            }
        }

        #endregion //StartTime
            
        #region Title

        [LocalizedDescription("LD_P_VP_VAS_Title")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Title
        {
            get
            {
                return this.GetValue(Title_PROP, "");
            }
            set
            {
                this.SetValue(Title_PROP, value);
            }
        }

        #endregion //Title
            
        #region Sources
        [System.ComponentModel.Editor("Infragistics.Web.UI.jQuery.Design.VideoSourcesItemCollectionEditor,Fensarix.Web.jQuery.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
        typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_P_VP_VAS_Sources")]
        [LocalizedCategory("LC_Behavior")]
        public VideoPlayerSourceCollection Sources
        {
            get
            {
                // The collection is created on first access; if this object is already tracking
                // view state, the new collection starts tracking too, so items added afterwards
                // are recorded as changes.
                if (this._sources == null)
                {
                    this._sources = new VideoPlayerSourceCollection();
                    if (((IStateManager)this).IsTrackingViewState)
                        ((IStateManager)this._sources).TrackViewState();
                }
                return this._sources;
            }
        }
        #endregion //Sources

        #region Link

        [System.ComponentModel.Editor("Infragistics.Web.UI.jQuery.Design.LinkUrlEditor,Fensarix.Web.jQuery.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
        typeof(UITypeEditor))]
        [LocalizedDescription("LD_P_VP_VAS_Link")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Link
        {
            get
            {
                return this.GetValue(Link_PROP, "");
            }
            set
            {
                this.SetValue(Link_PROP, value);
            }
        }
        #endregion Link
        #endregion

        #endregion Properties

        #region Methods

        #region Overrides
        protected override string ToOption()
        {
            if (string.IsNullOrEmpty(this.ToString()))
                return string.Empty;

            string option = "{";

            // The collection's ToOption joins each item's option with commas inside brackets, so
            // no sources gives "sources:[]".
            option += "sources:" + ((IJQueryOption)this.Sources).ToOption();
            // The start time is written as a bare number; with StartTime 25, Title "Intro" and no
            // link or sources the result is {sources:[],startTime:25,title:'Intro',link:''}.
            option += ",startTime:" +this.StartTime;

            // Title and link go into single quotes encoded, so a quote inside either one stays
            // part of the value.
            option += String.Format( ",title:'{0}'", HttpUtility.JavaScriptStringEncode(this.Title) );
            option += String.Format(",link:'{0}'", HttpUtility.JavaScriptStringEncode(this.Link));

            option += "}";

            return option;
        }
        #endregion //Overrides

        #region public
        public override string ToString()
        {
            // Reading Sources here creates the collection if it does not exist yet; the object
            // counts as empty only when all four values are at their defaults.
            if (Link == String.Empty && Title == String.Empty&&StartTime == 10 && Sources.Count == 0)
                return String.Empty;
            else
            {
                // A localized "has data" marker is used, with a literal fallback when the resource
                // is missing or empty; callers only test whether the result is empty.
                string hasData = SR.GetString("LD_HasData");
                return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
            }
        }
        #endregion //public

        #region protected
        protected override void LoadViewState(object savedState)
        {
            // savedState must be the two-entry ArrayList that SaveViewState builds, with base
            // state at index 0 and sources state or null at index 1.
            ArrayList state = savedState as ArrayList;
            base.LoadViewState(state[0]);

            // The second entry is null when no sources collection existed at save time or the
            // collection reported no changes, so nothing is loaded into Sources in that case.
            if (null != state[1])
                ((IStateManager)this.Sources).LoadViewState(state[1]);
        }

        protected override object SaveViewState()
        {
            // Testing the _sources field instead of the property means saving never creates an
            // empty collection; both entries are always present so LoadViewState can index them.
            return new ArrayList { base.SaveViewState(), this._sources == null ? null : ((IStateManager)this.Sources).SaveViewState() };
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();

            // Only an existing collection is told to track; one created later starts tracking in
            // the Sources getter.
            if (null != this._sources)
                ((IStateManager)this.Sources).TrackViewState();
        }
        #endregion //protected
        #endregion Methods
        #region Member

        /// <summary>
        /// These keys name this object's entries in its own view state bag and must stay distinct
        /// from each other.
        /// </summary>
        string StartTime_PROP = "vas0";

        string Title_PROP = "vas1";
        string Link_PROP = "vas2";

        #endregion Member
    }
    /// <summary>
    /// A collection of <see cref="VideoPlayerLinkedSource"/> objects
    /// </summary>
    public class VideoPlayerLinkedSourceCollection : ClientObjectCollection
    {
        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        public VideoPlayerLinkedSourceCollection() : base() { }

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        public VideoPlayerLinkedSourceCollection(WebVideoPlayer owner) : base(owner) { }

        #region Add

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(VideoPlayerLinkedSource item)
        {
            // The base Add sets the item's owner collection and control and, when tracking, starts
            // the item tracking and marks all its values dirty so they are saved.
            base.Add(item);
        }
        #endregion //Add

        #region IndexOf

        /// <summary>
        /// Gets the index for an item.
        /// </summary>
        /// <param name="item">An item.</param>
        /// <returns>An integer index value.</returns>
        public int IndexOf(VideoPlayerLinkedSource item)
        {
            return base.IndexOf(item);
        }
        #endregion //IndexOf

        #region Insert

        /// <summary>
        /// Inserts at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, VideoPlayerLinkedSource item)
        {
            base.Insert(index, item);
        }
        #endregion //Insert

        #region Contains

        /// <summary>
        /// Returns true if the item is contained by this collection.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>True if the item is in the collection, false if not found.</returns>
        public bool Contains(VideoPlayerLinkedSource item)
        {
            return base.Contains(item);
        }
        #endregion //Contains

        #region Remove

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Remove(VideoPlayerLinkedSource item)
        {
            base.Remove(item);
        }
        #endregion //Remove

        #region this[int]

        /// <summary>
        /// Gets the <see cref="VideoPlayerLinkedSource"/> at the specified index.
        /// </summary>
        /// <returns>A VideoPlayerLinkedSource object.</returns>
        public new VideoPlayerLinkedSource this[int index]
        {
            get
            {
                return (VideoPlayerLinkedSource)List[index];
            }
            set
            {
                // Replacing goes through RemoveAt and Insert rather than a direct assignment, so
                // while tracking the collection saves every item next time and the new item gets
                // its owner and control set.
                base.RemoveAt(index);
                base.Insert(index, value);
            }
        }
        #endregion //this[int]
    }
}
