// Stands in for the hierarchical grid's handler of a band made ready as the grid binds its data.
namespace Infragistics.Web.UI.GridControls
{
	public delegate void InitializeBandEventHandler(object sender, BandEventArgs e);
}
