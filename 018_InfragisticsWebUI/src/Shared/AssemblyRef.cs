namespace Infragistics.Shared
{
	/// <summary>
	/// The design assembly the grid's client event editors are loaded from.
	/// </summary>
	internal class AssemblyRef
	{
		internal const string WebDesign = "WebUI.Design";
	}
}
