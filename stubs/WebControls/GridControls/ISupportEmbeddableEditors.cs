// Stands in for the grid's interface of a control that can edit a grid's cells.
namespace Infragistics.Web.UI.GridControls
{
	public interface ISupportEmbeddableEditors
	{
	}
}
