// Stands in for the WinForms control suite's grid error delegate.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
