/*
 * Renders a base directory plus a primary list of image names, and an optional auxiliary list, as
 * hidden img tags so the browser loads them ahead of use. RenderImages writes one hidden div for
 * the primary list, then a second only when auxiliary entries exist. The indexer reads the primary
 * list by position.
 */
namespace Infragistics.Web.UI
{
    #region using

    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
	using System.Collections;
    using System.Collections.Generic;

    
    #endregion using

    #region ImageManager Class

    public class ImageManager
    {
        private string[] _imageList;
        private string _baseDirectory;
        private IList<string> _auxImages;

        public ImageManager(string baseDirectory, string[] imageList, IList<string> auxImages)
        {
            _baseDirectory = baseDirectory;
            _imageList = imageList;
            _auxImages = auxImages;

        }

        /// <summary>
        /// Reaches only the primary list; an index outside the array throws.
        /// </summary>
        public string this[int index]
        {
            get
            {
                return _imageList[index];
            }
        }

        public void RenderImages(HtmlTextWriter writer, string clientID)
        {
            // write image preloder
            writer.AddAttribute(HtmlTextWriterAttribute.Id, clientID + "_Images");
            // display:none keeps the images out of layout while they still load.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            // The primary list must be non-null; only the auxiliary list is null-checked below.
            foreach (string imgUrl in _imageList)
            {
                // Plain concatenation, so the base needs its own separator: "img/" + "a.gif" gives
                // "img/a.gif", but "img" gives "imga.gif".
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Src, _baseDirectory + imgUrl);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Alt, string.Empty);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Img);
                writer.RenderEndTag();
                writer.Write(writer.NewLine);
            }

            writer.RenderEndTag();

            // A null or empty auxiliary list stops after the first div, so no empty second div is
            // written.
            if (_auxImages == null || _auxImages.Count == 0)
                return;

            writer.AddAttribute(HtmlTextWriterAttribute.Id, clientID + "_AuxImages");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            foreach (string imgUrl in _auxImages)
            {
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Src, _baseDirectory + imgUrl);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Alt, string.Empty);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Img);
                writer.RenderEndTag();
                writer.Write(writer.NewLine);
            }

            writer.RenderEndTag();
        }
    }

    #endregion //ImageManager Class
}
