// Stands in for the WinForms control suite's expandable group box: the indicator it is expanded with.
namespace Infragistics.Win.Misc
{
	public partial class UltraExpandableGroupBox
	{
		public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
	}
}
