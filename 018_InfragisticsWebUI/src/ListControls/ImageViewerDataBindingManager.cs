using System.Collections.Generic;

using System.Web.UI;

using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using System.Collections;

namespace Infragistics.Web.UI.ListControls
{
    /// <summary>
    /// The ImageViewerDataBindingManager class extends DataBindingManager base class and implements image viewer functionality required for data binding
    /// </summary>
    public class ImageViewerDataBindingManager : DataBindingManager
    {
        #region Members

        private WebImageViewer _imageViewer;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="control">image viewer control</param>
        public ImageViewerDataBindingManager( System.Web.UI.WebControls.WebControl control ) :
            base( control )
        {
            // The cast yields null for any control that is not a WebImageViewer. Every member
            // below then fails on first use, so this manager may only be built for an image
            // viewer.
            this._imageViewer = control as WebImageViewer;
        }
        #endregion
        #region Implementation of base class methods
        /// <summary>
        /// Implementation of base abstract class method
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        protected internal override IList CreateCollection( IDataObject parent )
        {
            // Bound items go straight into the viewer's live Items collection rather than into a
            // new list, so binding adds to whatever items the viewer already holds.
            return this._imageViewer.Items;
        }

        /// <summary>
        /// Implementation of base abstract class method
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        protected internal override IDataObject CreateWebObject( IList collection )
        {
            var items = collection as ImageItemCollection;

            // The viewer creates the item so that its own creation logic runs. The item is then
            // added to the collection here, before it is returned, so the base binder fills an
            // item that is already in place.
            CollectionUIObject item = _imageViewer.CallCreateItem();

            // This assumes the collection is the ImageItemCollection from CreateCollection and the
            // created object is an ImageItem. Any other type leaves items null and makes this call
            // fail.
            items.Add( item as ImageItem );

            return item;
        }

        /// <summary>
        /// Implementation of base abstract class method
        /// </summary>
        /// <param name="dataObject"></param>
        protected internal override void OnItemBound( IDataObject dataObject )
        {
            this._imageViewer.CallOnItemBound( new ImageItemEventArgs( dataObject as ImageItem ) );
        }

        /// <summary>
        /// Implementation of base abstract class method
        /// </summary>
        /// <returns></returns>
        public override DataBinding GetDefaultBinding()
        {
            // This returns the viewer's own ImageItemBinding, so edits to that binding change how
            // every bound row is mapped.
            return this._imageViewer.ImageItemBinding;
        }

        #endregion
    }
}
