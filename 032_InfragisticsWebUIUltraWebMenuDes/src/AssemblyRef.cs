namespace Infragistics.WebUI.UltraWebMenu.Design
{
	/// <summary>
	/// AssemblyRef
	/// </summary>
	internal class AssemblyRef
	{
		public AssemblyRef()
		{
		}

		/// <summary>
		///	AssemblyFileName
		/// </summary>
		public const string AssemblyFileName = "Pelvalio.WebUI.UltraWebNavigator.v11.1.Design";

		/// <summary>
		/// Base resource name.
		/// </summary>
		public const string BaseResourceName = "Infragistics.WebUI.UltraWebMenu.Design.Strings";
	}
}
