using System;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// The editor a designer command opens in the designer dialog.
	/// </summary>
	public enum ComponentEditorCommand
	{
		EditItemCollection,
		EditHierarchicalItemCollection,
		EditDataBindings,
		EditHierarchicalDataBindings,
		EditTemplateCollection,
		EditColumns,
		EditBands,
		EditBehaviors,
		EditEditorProviders,
		EditCollection,
		EditDataSourcesFormingHierarchy,
		AddDataView,
		AddDataRelation,
		EditDataRelation,
	}
}
