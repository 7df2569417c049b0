/*
 * Holds the view and renderer that one render pass works with, and resolves the image directory
 * either live from the view or from a cached string. The ImageDirectory setter decides which of
 * the two sources later reads use. The browser checks and image URL resolution both go through the
 * view, so View must be set before they are used.
 */
using System;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
    public abstract class RenderContextBase
    {
        #region Private data

        private SmartWebControl view;
        private SmartRenderer renderer;

        private delegate string ImageDirectoryAccessorDelegate();
        private ImageDirectoryAccessorDelegate getImageDirectory;

        private string cachedImagePath = string.Empty;

        #endregion Private data

        #region Construction

        protected RenderContextBase()
        {
            // Until the ImageDirectory setter runs, reads go straight to the view's
            // ImageDirectory.
            getImageDirectory = new ImageDirectoryAccessorDelegate(GetImageDirectoryFromView);
        }

        #endregion Construction

        #region Private methods

        private string GetImageDirectoryFromView()
        {
            return this.view.ImageDirectory;
        }
        private string GetImageDirectoryFromCache()
        {
            return this.cachedImagePath;
        }

        #endregion Private methods

        #region Public properties

        public SmartWebControl View { get { return this.view; } set { this.view = value; } }
        public SmartRenderer Renderer { get { return this.renderer; } set { this.renderer = value; } }
        public String ImageDirectory 
        {
            get { return this.getImageDirectory(); }
            set
            {
                // A value equal to the view's own directory switches back to live reads, so later
                // changes on the view show through. Any other value, or any value while no view is
                // set, is cached and returned until the next set. For example, if the view holds
                // "a", setting "a" reads live and setting "b" returns "b" from then on.
                if (null != this.view && this.view.ImageDirectory == value)
                    this.getImageDirectory = new ImageDirectoryAccessorDelegate(GetImageDirectoryFromView);
                else
                {
                    this.getImageDirectory = new ImageDirectoryAccessorDelegate(GetImageDirectoryFromCache);
                    this.cachedImagePath = value;
                }
            }
        }

        public bool IsFirefox { get { return this.view.Client.IsFirefox; } }
        public bool IsNetscape { get { return this.view.Client.IsNetscape; } }

        #endregion Public properties

        #region Protected methods

        protected System.String ImageUrlToPath( String imageFilename )
        {
            // The view must implement IProvideImageDirectoryResolution; the cast throws
            // InvalidCastException otherwise.
            return ((IProvideImageDirectoryResolution)this.view).ResolveImageUrl(imageFilename);
        }

        #endregion Protected methods
    };
}
