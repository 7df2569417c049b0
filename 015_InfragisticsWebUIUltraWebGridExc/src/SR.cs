using System.Resources;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// The string resources of this namespace.
	/// </summary>
	internal sealed class SR
	{
		private static readonly ResourceManager resources = new ResourceManager("Infragistics.WebUI.UltraWebGrid.ExcelExport.Strings", typeof(SR).Assembly);

		private SR()
		{
		}

		/// <summary>
		/// The text stored under name; the name itself when there is none.
		/// </summary>
		public static string GetString(string name)
		{
			return resources.GetString(name) ?? name;
		}
	}
}
