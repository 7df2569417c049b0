using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.DisplayControls
{
    /// <summary>
    /// A chapter bookmark at a point in the video, with a title and a disabled flag.
    /// </summary>
    public class VideoPlayerBookmark : ClientObjectBase
    {
        #region Properties

        #region Public

        #region Time

        /// <summary>
        /// Gets or sets the time at which the bookmark appears.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VBa_Value")]
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        public int Time
        {
            get
            {
                return this.GetValue(Time_PROP, 0);
            }
            set
            {
                this.SetValue(Time_PROP, value);
            }
        }

        #endregion //Time

        #region Title
        /// <summary>
        /// Gets or sets the title of the bookmark
        /// </summary>
        [LocalizedDescription("LD_P_VP_VBa_Title")]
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

        #region Disabled
        /// <summary>
        /// Gets or sets whether the bookmark is disabled.
        /// </summary>
        [LocalizedDescription("LD_P_VP_VBa_Disabled")]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        public bool Disabled
        {
            get
            {
                return this.GetValue(Disabled_PROP, false);
            }
            set
            {
                this.SetValue(Disabled_PROP, value);
            }
        }
        #endregion //Disabled

        #endregion //Public

        #endregion Properties

        #region Methods
        #region Overrides
        protected override string ToOption()
        {
            // A bookmark with time 0, no title and not disabled counts as empty and renders
            // nothing.
            if (this.ToString() == string.Empty)
                return string.Empty;

            string option = "{";

            // The title goes into single quotes, escaped for use in a script string literal.
            option += "time:" + this.Time;
            option += ",title:" + "'" + HttpUtility.JavaScriptStringEncode(this.Title) + "',";

            option += "disabled:" + this.Disabled.ToString().ToLower() ;
            
            option += "}";

            return option;
        }
        #endregion //Overrides

        #region Public

        #region ToString
        public override string ToString()
        {
            // Time 0 counts as the default, so a bookmark at the very start with no title is left
            // out.
            if(Disabled == false &&
                string.IsNullOrEmpty( Title ) &&
                Time == 0
                )
                return string.Empty;
            else
            {
                string hasData = SR.GetString("LD_HasData");
                return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
            }
        }
        #endregion //ToString

        #endregion //Public 
        #endregion Methods

        #region Members

        /// <summary>
        /// These keys share names with the banner's keys, which is harmless because each object has
        /// its own state bag.
        /// </summary>
        string Time_PROP = "vb0";
        string Title_PROP = "vb1";
        string Description_PROP = "vb2";
        string Disabled_PROP = "vb3";

        #endregion Members

    }

    /// <summary>
    /// A collection of <see cref="VideoPlayerBookmark"/> objects.
    /// </summary>
    public class VideoPlayerBookmarkCollection : ClientObjectCollection
    {
        /// <summary>
        /// Typed collection of bookmarks; the setter below removes and then inserts so the new
        /// bookmark is attached and the next save is a full one.
        /// </summary>
        public VideoPlayerBookmarkCollection() : base() { }

        public VideoPlayerBookmarkCollection(WebVideoPlayer owner) : base(owner) { }

        #region Add

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(VideoPlayerBookmark item)
        {
            base.Add(item);
        }
        #endregion //Add

        #region IndexOf

        /// <summary>
        /// Gets the index for an item.
        /// </summary>
        /// <param name="item">The item.</param>
        public int IndexOf(VideoPlayerBookmark item)
        {
            return base.IndexOf(item);
        }
        #endregion //IndexOf

        #region Insert

        /// <summary>
        /// Insert at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, VideoPlayerBookmark item)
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
        public bool Contains(VideoPlayerBookmark item)
        {
            return base.Contains(item);
        }
        #endregion //Contains

        #region Remove
        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Remove(VideoPlayerBookmark item)
        {
            base.Remove(item);
        }
        #endregion //Remove

        #region this[int]
        /// <summary>
        /// Gets the <see cref="Infragistics.Web.UI.DisplayControls.VideoPlayerBookmark"/> at the specified index.
        /// </summary>
        /// <returns>A VideoPlayerBookmark object.</returns>
        public new VideoPlayerBookmark this[int index]
        {
            get
            {
                // This cast throws for an index out of range, unlike the base indexer, which
                // returns null.
                return (VideoPlayerBookmark)List[index];
            }
            set
            {
                base.RemoveAt(index);
                base.Insert(index, value);
            }
        }
        #endregion //this[int]
    }
}
