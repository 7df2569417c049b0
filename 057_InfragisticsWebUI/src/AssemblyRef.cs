namespace Infragistics.Web.UI
{
	/// <summary>
	/// Pieces of the design assembly's name that the client event editors are named with.
	/// </summary>
	internal class AssemblyRef
	{
		internal const string InfragisticsDesignAssemblyVersion = ".v12.1, Version=12.1.20121.2236";
		internal const string PublicKeyEntryForCSharp = " Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		/// <summary>
		/// The assembly of the jQuery controls' designers and editors (part 007), as this build names it.
		/// </summary>
		internal const string DESIGN = "WebUI.Design";
	}
}
