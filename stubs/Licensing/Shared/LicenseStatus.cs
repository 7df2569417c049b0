// Stands in for the licensing system: the outcome of checking a product's licence.
namespace Infragistics.Shared
{
	/// <summary>
	/// The state of a product's licence.
	/// </summary>
	public enum LicenseStatus
	{
		Unchecked,
		Licensed,
		RegKeyNotFound,
		CdKeyValid,
		CdKeyInvalid,
		TrialValid,
		TrialExpired,
		BetaValid,
		BetaExpired,
		ActivationGracePeriodValid,
		ActivationGracePeriodExpired,
		InsufficientSecurityPermissions,
		UnableToLocateLicenseAssembly
	}
}
