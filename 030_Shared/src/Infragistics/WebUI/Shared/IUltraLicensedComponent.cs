namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A component that holds the licence it was validated with (null when it has none).
	/// </summary>
	public interface IUltraLicensedComponent
	{
		UltraLicense License { get; }
	}
}
