// Stands in for the WinForms control suite's app styling modes of the standard control styler.
namespace Infragistics.Win.AppStyling.Runtime
{
	public enum ApplyAppStyling
	{
		Default,
		ApplyRuntimeStyling,
		DoNotApply
	}
}
