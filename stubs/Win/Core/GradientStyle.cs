// Stands in for the WinForms control suite's background gradient styles.
namespace Infragistics.Win
{
	public enum GradientStyle
	{
		Default,
		None,
		Vertical,
		Horizontal,
		ForwardDiagonal,
		BackwardDiagonal
	}
}
