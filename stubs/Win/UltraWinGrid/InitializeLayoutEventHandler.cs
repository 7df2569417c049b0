// Stands in for the WinForms control suite's grid layout initialization delegate.
namespace Infragistics.Win.UltraWinGrid
{
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
}
