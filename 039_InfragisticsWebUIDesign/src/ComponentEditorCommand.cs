using System;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// The editor a designer command opens in the designer dialog (the Web.UI designers and the
	/// jQuery control designers share it).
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
		EditSourcesCollection,
		EditBannersCollection,
		EditBookmarksCollection,
		EditRelatedVideosCollection,
		EditEmbeddedCommercialsCollection,
		EditLinkedSourcesCollection,
		EditExtensionsCollection,
		EditExtensionIconsCollection,
	}
}
