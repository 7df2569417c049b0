using System.Globalization;
using System.Resources;

namespace Infragistics.Web.UI.Design.Resources
{
	/// <summary>
	/// The tree designer's strings (DataTreeStrings.resx).
	/// </summary>
	internal class DataTreeStrings
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Infragistics.Web.UI.Design.Resources.DataTreeStrings", typeof(DataTreeStrings).Assembly);
				return resourceMan;
			}
		}

		internal static string EditDataBindings
		{
			get { return ResourceManager.GetString("EditDataBindings"); }
		}

		internal static string EditNodes
		{
			get { return ResourceManager.GetString("EditNodes"); }
		}
	}
}
