// Stands in for the Web.UI data layer's interface of a control whose bound records are navigated as XML.
namespace Infragistics.Web.UI.Framework.Data
{
	public interface IXPathDataNavigableObject
	{
		/// <summary>
		/// Forgets the records navigated, so that they are read again.
		/// </summary>
		void Reset();
	}
}
