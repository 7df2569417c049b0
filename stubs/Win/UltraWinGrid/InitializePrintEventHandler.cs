// Stands in for the WinForms control suite's grid print initialization delegate.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void InitializePrintEventHandler(object sender, CancelablePrintEventArgs e);
}
