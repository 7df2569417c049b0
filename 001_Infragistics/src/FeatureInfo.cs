/*
 * Holds compile-time string constants that name product release versions and the features
 * introduced in each one, grouped into one region per version. Nothing here computes or changes at
 * run time, so code elsewhere in the assembly can refer to a version or feature through a symbol
 * instead of repeating the literal text.
 */
namespace Infragistics
{
	/// <summary>
	/// List of feature information (names and versions) which are used outside of the core control(s).
	/// </summary>
	internal static class FeatureInfo
	{
		#region Version_9_2

		/// <summary>
		/// Versions are stored as text, so an ordinal string comparison ranks "10.1" before "9.2";
		/// any ordering of versions has to parse them first.
		/// </summary>
		internal const string Version_9_2							= "9.2";

		internal const string FeatureName_ColumnMovingIndicators	= "ColumnMovingIndicators";
		internal const string FeatureName_ControlContainerEditor	= "ControlContainerEditor";
		internal const string FeatureName_RowSelectorStateSpecificImages = "RowSelectorStateSpecificImages";
		internal const string FeatureName_UltraTilePanel			= "UltraTilePanel";
		internal const string FeatureName_UltraTimeLineView			= "UltraTimeLineView";
		internal const string FeatureName_CellActiveAppearance		= "CellActiveAppearance";

		#endregion // Version_92

		#region Version_10_1

		/// <summary>
		/// Each region starts with its version constant, followed by the feature names for that
		/// release; only placement links a feature to its version, because no code ties them
		/// together.
		/// </summary>
		internal const string Version_10_1							= "10.1";

		internal const string FeatureName_AutoSuggestFilterMode		= "AutoSuggestFilterMode";
		internal const string FeatureName_UltraGanttView			= "UltraGanttView";
		internal const string FeatureName_UltraSplitter				= "UltraSplitter";
		internal const string FeatureName_ActivityIndicator			= "ActivityIndicator";
		internal const string FeatureName_UltraMessageBox			= "UltraMessageBox";

		// subfeatures
		internal const string SubFeatureName_UltraGanttView_TaskSettings = "TaskSettings";
		#endregion // Version_10_1

		#region Version_10_2

		internal const string Version_10_2 = "10.2";

		/// <summary>
		/// Unlike the 10.1 sub-feature value "TaskSettings", this value carries the control prefix
		/// in the string itself.
		/// </summary>
		internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = "UltraGanttView_TaskWorkingHourMode";
		internal const string FeatureName_UltraFormManager = "UltraFormManager";
		internal const string FeatureName_RuntimeDialogRestyling = "RuntimeDialogRestyling";
		internal const string FeatureName_TimeSpanEditor = "TimeSpanEditor";
		#endregion // Version_10_2

        #region Version_10_3

        internal const string Version_10_3 = "10.3";
        internal const string FeatureName_Office2010BackStage = "Office2010BackStage";
		internal const string FeatureName_Editors_WindowsMessages = "Editors_WindowsMessages";
		internal const string FeatureName_Office2010Ribbon = "Office2010Ribbon";



		#endregion //Version_10_3

        #region Version_11_1

        /// <summary>
        /// These features have no tie to the 11.1 constant beyond sharing this region.
        /// </summary>
        internal const string Version_11_1 = "11.1";
        internal const string FeatureName_IGWord = "IGWord";
        internal const string FeatureName_WinGridWordWriter = "WinGridWordWriter";
		internal const string FeatureName_RibbonCustomizaton = "RibbonCustomization";
        internal const string FeatureName_FormattedTextWordWriter = "FormattedTextWordWriter";
        internal const string FeatureName_IGWordDOM = "IGWordDOM";

		#endregion //Version_11_1
    }
}
