namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	using System.Resources;

	/// <summary>
	/// The string resources of this namespace (AssemblyRef.BaseResourceName).
	/// </summary>
	internal sealed class SR
	{
		private static readonly ResourceManager resources = new ResourceManager(AssemblyRef.BaseResourceName, typeof(SR).Assembly);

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
