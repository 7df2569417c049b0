// Stands in for the WinForms control suite's styler of standard controls: whether and with which style set it styles them.
namespace Infragistics.Win.AppStyling.Runtime
{
	public partial class InboxControlStyler
	{
		public ApplyAppStyling ApplyAppStyling { get; set; }

		public string DefaultStyleSetName { get; set; }
	}
}
