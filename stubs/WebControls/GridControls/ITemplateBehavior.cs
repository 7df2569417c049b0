// Stands in for the grid's interface of a behavior that holds templates.
namespace Infragistics.Web.UI.GridControls
{
	public interface ITemplateBehavior
	{
		/// <summary>
		/// The behavior's template properties, as pairs: the property's name, then the name shown.
		/// </summary>
		string[] GetTemplateNames();
	}
}
