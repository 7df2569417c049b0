/*
 * Holds string constants naming the design assembly and the resource base that SR loads its
 * localized strings from.
 */
namespace Infragistics.WebUI.UltraWebMenu.Design
{
	internal class AssemblyRef
	{ 
		#region Constants

		// constants
		public const string AssemblyFileName		= "Infragistics35.WebUI.UltraWebNavigator.v11.1.Design";
		public const string BaseResourceName		= "Infragistics.WebUI.UltraWebMenu.Design.Strings";

		#endregion // Constants
	}
}
