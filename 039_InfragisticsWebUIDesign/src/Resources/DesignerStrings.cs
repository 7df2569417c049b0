using System.Globalization;
using System.Resources;

namespace Infragistics.Web.UI.Design.Resources
{
	/// <summary>
	/// The designers' strings (DesignerStrings.resx).
	/// </summary>
	internal class DesignerStrings
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Infragistics.Web.UI.Design.Resources.DesignerStrings", typeof(DesignerStrings).Assembly);
				return resourceMan;
			}
		}

		internal static CultureInfo Culture { get; set; }

		internal static string SmartTag_About
		{
			get { return ResourceManager.GetString("SmartTag_About", Culture); }
		}

		internal static string SmartTag_Category_Behavior
		{
			get { return ResourceManager.GetString("SmartTag_Category_Behavior", Culture); }
		}

		internal static string SmartTag_Category_Data
		{
			get { return ResourceManager.GetString("SmartTag_Category_Data", Culture); }
		}
	}
}
