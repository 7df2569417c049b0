// Stands in for the image viewer's bot: the style roles of its parts.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.ListControls
{
	internal class ImageViewerBot : RunBot
	{
		/// <summary>
		/// The roles, in the order of their indexes (the renderer asks by index).
		/// </summary>
		internal static readonly string[] Roles = { "Control", "Header", "Footer", "ImageArea", "Image", "NextButton", "PrevButton" };

		public ImageViewerBot(WebImageViewer viewer)
			: base(viewer)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebImageViewer", "ig_imageviewer.css", "igiv_", roles);
		}
	}
}
