/*
 * Holds the embedded resource names of seven fish-eye bar icons as internal constants.
 */
using System.Web.UI;


namespace Infragistics.Web
{
    internal class AppStylistAssemblyRef
    {
        /// <summary>
        /// Each name joins the Infragistics.Web.AppStylist prefix, the Additional_Images folder and
        /// the file name with dots, the same dotted form that BaseControl builds at run time.
        /// </summary>
        internal const string FishEyeBarIcon1 = "Infragistics.Web.AppStylist.Additional_Images.icon1.png";
        internal const string FishEyeBarIcon2 = "Infragistics.Web.AppStylist.Additional_Images.icon2.png";
        internal const string FishEyeBarIcon3 = "Infragistics.Web.AppStylist.Additional_Images.icon3.png";
        internal const string FishEyeBarIcon4 = "Infragistics.Web.AppStylist.Additional_Images.icon4.png";
        internal const string FishEyeBarIcon5 = "Infragistics.Web.AppStylist.Additional_Images.icon5.png";
        internal const string FishEyeBarIcon6 = "Infragistics.Web.AppStylist.Additional_Images.icon6.png";
        internal const string FishEyeBarIcon7 = "Infragistics.Web.AppStylist.Additional_Images.icon7.png";
    }
}
