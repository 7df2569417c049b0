using System.Drawing;

namespace Infragistics.Web.UI.Design.Properties
{
	/// <summary>
	/// The images the designer forms show, embedded beside this class.
	/// </summary>
	internal class Resources
	{
		internal static Bitmap AdvancedButtonExpand
		{
			get { return new Bitmap(typeof(Resources), "AdvancedButtonExpand.png"); }
		}

		internal static Bitmap DesignerHeader
		{
			get { return new Bitmap(typeof(Resources), "DesignerHeader.png"); }
		}

		internal static Bitmap ResetIcon
		{
			get { return new Bitmap(typeof(Resources), "ResetIcon.png"); }
		}

		internal static Bitmap ToolbarBackground
		{
			get { return new Bitmap(typeof(Resources), "ToolbarBackground.png"); }
		}
	}
}
