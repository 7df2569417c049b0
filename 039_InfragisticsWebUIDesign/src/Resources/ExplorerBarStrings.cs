using System.Resources;

namespace Infragistics.Web.UI.Design.Resources
{
	/// <summary>
	/// The explorer bar designer's strings (ExplorerBarStrings.resx).
	/// </summary>
	internal class ExplorerBarStrings
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("Infragistics.Web.UI.Design.Resources.ExplorerBarStrings", typeof(ExplorerBarStrings).Assembly);
				return resourceMan;
			}
		}

		internal static string EditGroups
		{
			get { return ResourceManager.GetString("EditGroups"); }
		}

		internal static string EditDataBindings
		{
			get { return ResourceManager.GetString("EditDataBindings"); }
		}
	}
}
