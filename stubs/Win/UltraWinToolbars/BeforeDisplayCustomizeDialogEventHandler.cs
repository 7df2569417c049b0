// Stands in for the WinForms control suite's before-customize-dialog delegate.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void BeforeDisplayCustomizeDialogEventHandler(object sender, BeforeDisplayCustomizeDialogEventArgs e);
}
