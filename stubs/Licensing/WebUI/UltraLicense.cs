// Stands in for the web controls' licensing: the licence a web component holds once validated.
namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A web component's licence.
	/// </summary>
	public class UltraLicense : Infragistics.Shared.UltraLicense
	{
		internal UltraLicense(string componentName, UltraProductInfoBase productInfo, string licenseKey)
			: base(componentName, productInfo, licenseKey)
		{
		}
	}
}
