// Stands in for the WinForms control suite's grid Activation values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation
	{
		AllowEdit,
		ActivateOnly,
		NoEdit,
		Disabled
	}
}
