/*
 * Names, as string constants, the embedded image resources under the
 * Infragistics.Web.AppStylist.Additional_Images folder: ten numbered JPEG images and eleven PNG
 * icons with the wdm prefix. Each value is a full manifest resource name, the root namespace
 * followed by folder and file name joined by dots, and must match the embedded file's name
 * exactly, case included, because a wrong string is only found out when the resource is looked up.
 */
namespace Infragistics.Web
{
    using System.CodeDom.Compiler;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    internal class AppStylistAssemblyRef
    {
        /// <summary>
        /// Kept in string order, so image10 sits between image1 and image2; the order has no effect
        /// on lookups.
        /// </summary>
        internal const string ImageViewerImage1 = "Infragistics.Web.AppStylist.Additional_Images.image1.jpg";
        internal const string ImageViewerImage10 = "Infragistics.Web.AppStylist.Additional_Images.image10.jpg";
        internal const string ImageViewerImage2 = "Infragistics.Web.AppStylist.Additional_Images.image2.jpg";
        internal const string ImageViewerImage3 = "Infragistics.Web.AppStylist.Additional_Images.image3.jpg";
        internal const string ImageViewerImage4 = "Infragistics.Web.AppStylist.Additional_Images.image4.jpg";
        internal const string ImageViewerImage5 = "Infragistics.Web.AppStylist.Additional_Images.image5.jpg";
        internal const string ImageViewerImage6 = "Infragistics.Web.AppStylist.Additional_Images.image6.jpg";
        internal const string ImageViewerImage7 = "Infragistics.Web.AppStylist.Additional_Images.image7.jpg";
        internal const string ImageViewerImage8 = "Infragistics.Web.AppStylist.Additional_Images.image8.jpg";
        internal const string ImageViewerImage9 = "Infragistics.Web.AppStylist.Additional_Images.image9.jpg";
        /// <summary>
        /// The wdm icons are PNG files while the numbered images are JPEG, so each name must keep
        /// its own extension.
        /// </summary>
        internal const string wdmAbout = "Infragistics.Web.AppStylist.Additional_Images.wdmAbout.png";
        internal const string wdmClose = "Infragistics.Web.AppStylist.Additional_Images.wdmClose.png";
        internal const string wdmCopy = "Infragistics.Web.AppStylist.Additional_Images.wdmCopy.png";
        internal const string wdmCut = "Infragistics.Web.AppStylist.Additional_Images.wdmCut.png";
        internal const string wdmDoc = "Infragistics.Web.AppStylist.Additional_Images.wdmDoc.png";
        internal const string wdmFind = "Infragistics.Web.AppStylist.Additional_Images.wdmFind.png";
        internal const string wdmNew = "Infragistics.Web.AppStylist.Additional_Images.wdmNew.png";
        internal const string wdmOpen = "Infragistics.Web.AppStylist.Additional_Images.wdmOpen.png";
        internal const string wdmPaste = "Infragistics.Web.AppStylist.Additional_Images.wdmPaste.png";
        internal const string wdmSave = "Infragistics.Web.AppStylist.Additional_Images.wdmSave.png";
        internal const string wdmSearch = "Infragistics.Web.AppStylist.Additional_Images.wdmSearch.png";
    }
}
