// Stands in for the WinForms control suite's appearance: how its text is cut when too long.
namespace Infragistics.Win
{
	public partial class Appearance
	{
		public TextTrimming TextTrimming { get; set; }
	}
}
