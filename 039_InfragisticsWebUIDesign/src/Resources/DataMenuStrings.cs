using System.Globalization;
using System.Resources;

namespace Infragistics.Web.UI.Design.Resources
{
	/// <summary>
	/// The menu designer's strings (DataMenuStrings.resx).
	/// </summary>
	internal class DataMenuStrings
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Infragistics.Web.UI.Design.Resources.DataMenuStrings", typeof(DataMenuStrings).Assembly);
				return resourceMan;
			}
		}

		internal static string EditDataBindings
		{
			get { return ResourceManager.GetString("EditDataBindings"); }
		}

		internal static string EditItems
		{
			get { return ResourceManager.GetString("EditItems"); }
		}
	}
}
