// Stands in for the absent web grid control: the handlers of its binding events.
namespace Infragistics.WebUI.UltraWebGrid
{
	public delegate void InitializeDataSourceEventHandler(object sender, UltraGridEventArgs e);

	public delegate void InitializeLayoutEventHandler(object sender, LayoutEventArgs e);

	public delegate void InitializeRowEventHandler(object sender, RowEventArgs e);
}
