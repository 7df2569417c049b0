using System.Collections.Generic;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// Collection info whose items are labelled from several of their properties.
	/// </summary>
	public interface IProvideMultiLabelCollectionInfo
	{
		/// <summary>The names of the properties the label is made of.</summary>
		List<string> GetListTextLabelProperty();

		/// <summary>The label of an item.</summary>
		string GetItemLabel(object item);
	}
}
