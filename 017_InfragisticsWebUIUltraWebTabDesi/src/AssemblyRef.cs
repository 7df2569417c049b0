using System.Resources;
using System.Windows.Forms;

namespace Infragistics.WebUI.UltraWebTab.Design {
	/// <summary>
	/// Used to define namespace level items such as version and other elements that need to be share proper names.
	/// </summary>
    internal class AssemblyRef 
	{
		/// <summary>
		/// Must match the manifest name of the embedded string resources, or every SR lookup
		/// returns null.
		/// </summary>
		public const string BaseResourceName = "Infragistics.WebUI.UltraWebTab.Design.Strings";
		public AssemblyRef()
		{
		}
	}
}
