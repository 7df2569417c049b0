// Stands in for the WinForms control suite's appearance: where its image goes.
namespace Infragistics.Win
{
	public partial class Appearance
	{
		public HAlign ImageHAlign { get; set; }

		public VAlign ImageVAlign { get; set; }
	}
}
