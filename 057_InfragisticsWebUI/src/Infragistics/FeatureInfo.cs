/*
 * Holds compile-time string constants that give component version labels, top-level feature names
 * and sub-feature names, grouped by region under the feature they sit beside. The class has no
 * state or methods. Because every member is internal const, each value is copied into the code
 * that references it when that code is compiled, so changing a string changes what that code
 * compares or shows only after it is rebuilt.
 */
namespace Infragistics
{
	internal static class FeatureInfo
	{
		#region WebComponent version

		/// <summary>
		/// Versions are major.minor text, not numbers: under ordinal string comparison "9.2" sorts
		/// after "12.1", so any ordering by version needs the text parsed first.
		/// </summary>
		internal const string Version_9_2 = "9.2";

		internal const string Version_10_1 = "10.1";

		internal const string Version_10_2 = "10.2";

		internal const string Version_10_3 = "10.3";

        internal const string Version_11_1 = "11.1";

        internal const string Version_11_2 = "11.2";

        internal const string Version_12_1 = "12.1";

		#endregion WebComponent version

		#region WebComponent Name

		#region HierarchicalGrid

		/// <summary>
		/// The constants from here to the end of this region are sub-feature names. They include
		/// the multi-day event and multi-resource names, which are placed in this grid region.
		/// </summary>
		internal const string FeatureName_HierarchicalGrid = "HierarchicalGrid";

		#region Virtual Scrolling

		internal const string SubFeatureName_VirtualScrolling = "Virtual Scrolling";

		#endregion Virtual Scrolling

		#region ColumnFixing

		internal const string SubFeatureName_ColumnFixing = "Column Fixing";

		#endregion ColumnFixing

		#region Column Hiding

		internal const string SubFeatureName_ColumnHiding = "Column Hiding";

		#endregion Column Hiding

		#region Multiday Event Banner

		internal const string SubFeatureName_MultiDayEventBanner = "Multy-Day Event Banner";

		#endregion Multiday Event Banner

		#region Multiday Event Arrows

		internal const string SubFeatureName_MultiDayEventArrows = "Multy-Day Event Arrows";

		#endregion Multiday Event Arrows

		#region Multiple Resource View

		internal const string SubFeatureName_MultiResourceView = "Multi-Resource View";

		#endregion Multiple Resource View

		#region Multiple Resource Caption

		internal const string SubFeatureName_MultiResourceCaption = "Multi-Resource Caption";

		#endregion Multiple Resource Caption

		#region Filtering

		/// <summary>
		/// Plain "Filtering" is separate from SubFeatureName_HierarchicalGridFiltering further
		/// down. The two strings differ, so using one where the other is expected will not match.
		/// </summary>
		internal const string SubFeatureName_Filtering = "Filtering";

		#endregion Filtering

		#region Sorting

		internal const string SubFeatureName_Sorting = "Sorting";

		#endregion Sorting

		#region Paging

		internal const string SubFeatureName_Paging = "Paging";

		#endregion Paging

		#endregion HierarchicalGrid

		#region WebDataGrid

		/// <summary>
		/// Constants in this region mix grid-related names with the drop-down null text name.
		/// </summary>
		internal const string FeatureName_WebDataGridGrid = "WebDataGrid";

		#region WebDataGridSchemaBuilder

		internal const string SubFeatureName_IGDataSchema = "IGDataSchema";
			
		#endregion WebDataGridSchemaBuilder

		#region Selection

		internal const string SubFeatureName_Selection = "Selection";

		#endregion Selection

		#region Drag And Drop

		internal const string SubFeatureName_DragAndDrop = "Drag And Drop";

		#endregion Drag And Drop

		#region Client Side API for Drag And Drop

		internal const string SubFeatureName_DragDropClientSideAPI = "Client Side API for Drag And Drop";

		#endregion Client Side API for Drag And Drop

		#region Filtering

		/// <summary>
		/// This value carries the full "Web Hierarchical Grid Filtering" wording, although it sits
		/// in the WebDataGrid region.
		/// </summary>
		internal const string SubFeatureName_HierarchicalGridFiltering = "Web Hierarchical Grid Filtering";

		#endregion Filtering

		#region Summary Row

		internal const string SubFeatureName_SummaryRow = "Summary Row";

		#endregion Summary Row

		#region Null Text 

		/// <summary>
		/// Unlike most names here, this value has no spaces.
		/// </summary>
		internal const string SubFeatureName_DropDownNullText = "WebDropDownNullText";

		#endregion Null

		#endregion WebDataGridGrid

		#region WebDataTree

		internal const string FeatureName_WebDataTree = "WebDataTree";

		#endregion WebDataTree

		#region WebSchedule

		internal const string FeatureName_WebSchedule = "WebSchedule";

		#endregion WebSchedule

		#region WebRating

		internal const string FeatureName_WebRating = "WebRating";

		#region Sub Features

		/// <summary>
		/// This is the only sub-feature constant grouped under WebRating.
		/// </summary>
		internal const string SubFeatureName_ZeroPrecisionVote = "Zero Precision Vote";

		#endregion Sub Features

		#endregion WebRating

		#region WebCaptcha

		internal const string FeatureName_WebCaptcha = "WebCaptcha";

		#endregion WebCaptcha

		#region Ajax Indicator

		internal const string FeatureName_AjaxIndicator = "Ajax Indicator";

		#endregion Ajax Indicator

        #region Client Binding and Templating

        internal const string FeatureName_ClientBindingAndTemplating = "Client Binding and Templating"; 

        #region Sub Features

        /// <summary>
        /// This constant is a sub-feature grouped under the client binding and templating feature
        /// above.
        /// </summary>
        internal const string SubFeatureName_ClientRowRenderingEvents = "Client-binding Row Rendering Events"; 

        #endregion Sub Features

        #endregion Client Binding and Templating

        #region igDataSource

        internal const string FeatureName_IGDataSource = "igDataSource";

        #endregion igDataSource

        #region igGrid

        /// <summary>
        /// The identifier's casing is kept exactly as declared, since code refers to it by that
        /// name.
        /// </summary>
        internal const string FeatureName_IGGRid = "igGrid";

		#endregion igGrid

		#endregion WebComponent Name
	}
}
