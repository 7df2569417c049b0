// Stands in for the WinForms control suite's grid cell data error delegate.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
}
