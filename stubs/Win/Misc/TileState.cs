// Stands in for the WinForms control suite's tile states.
namespace Infragistics.Win.Misc
{
	public enum TileState
	{
		Normal,
		Large,
		Small,
		Minimized
	}
}
