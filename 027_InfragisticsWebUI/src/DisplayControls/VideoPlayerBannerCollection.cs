using System;
using System.Collections.Generic;
using System.Collections.Generic;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.JQueryControls;
using System.Web.UI;

using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Web.UI.Design;
using Infragistics.Web.UI;
namespace Infragistics.Web.UI.DisplayControls
{
    /// <summary>
    /// Typed collection of banners for the video player; the typed members pass straight to the
    /// base list.
    /// </summary>
    public class VideoPlayerBannerCollection : ClientObjectCollection
    {
        public VideoPlayerBannerCollection() : base() { }

        /// <summary>
        /// The player is passed as the owning control and becomes each added banner's Control.
        /// </summary>
        public VideoPlayerBannerCollection(WebVideoPlayer owner) : base(owner) { }

        #region Add
        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(VideoPlayerBanner item)
        {
            base.Add(item);
        }
        #endregion //Add

        #region IndexOf
        /// <summary>
        /// Gets the index for an item.
        /// </summary>
        /// <param name="item">The item.</param>
        public int IndexOf(VideoPlayerBanner item)
        {
            return base.IndexOf(item);
        }
        #endregion //IndexOf

        #region Insert
        /// <summary>
        /// Inserts the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, VideoPlayerBanner item)
        {
            base.Insert(index, item);
        }
        #endregion //Insert

        #region Contains
        /// <summary>
        /// Contains the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public bool Contains(VideoPlayerBanner item)
        {
            return base.Contains(item);
        }
        #endregion //Contains

        #region Remove
        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Remove(VideoPlayerBanner item)
        {
            // The base result is discarded, so a caller cannot tell whether the banner was
            // present.
            base.Remove(item);
        }
        #endregion //Remove

        #region this[int]
        /// <summary>
        /// Gets the <see cref="Infragistics.Web.UI.DisplayControls.VideoPlayerBanner"/> at the specified index.
        /// </summary>
        /// <returns>A VideoPlayerBanner object.</returns>
        public new VideoPlayerBanner this[int index]
        {
            get
            {
                // Unlike the base indexer, this cast throws for an index out of range rather than
                // returning null.
                return (VideoPlayerBanner)List[index];
            }
            set
            {
                // The setter removes and then inserts instead of assigning in place, so the new
                // banner gets its owner and control and the next save is a full one.
                base.RemoveAt(index);
                base.Insert(index, value);
            }
        }
        #endregion //this[int]
    }
}
