// Stands in for the WinForms control suite's tree SelectType values.
namespace Infragistics.Win.UltraWinTree
{
	public enum SelectType
	{
		Default,
		None,
		Single,
		SingleAutoDrag,
		Extended,
		ExtendedAutoDrag
	}
}
