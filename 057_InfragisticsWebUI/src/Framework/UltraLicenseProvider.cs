namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The licence provider the controls declare: the web licence provider, which checks the
	/// products of the control's [UltraLicense] table.
	/// </summary>
	public class UltraLicenseProvider : Infragistics.WebUI.Shared.UltraLicenseProvider
	{
	}
}
