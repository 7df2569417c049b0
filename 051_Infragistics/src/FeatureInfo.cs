/*
 * Groups string constants for version labels in major.minor form, feature names and one
 * sub-feature name. Because they are const, each value is copied into the code that uses it at
 * compile time, so a change reaches only the code that is rebuilt.
 */
using System;


namespace Infragistics
{
	#region FeatureInfo

	// Helper class to store feature versions and names
	internal static class FeatureInfo
	{
		#region Version Constants

		internal const string Version_9_2	= "9.2";

		internal const string Version_10_1	= "10.1";

		internal const string Version_10_2	= "10.2";

		internal const string Version_10_3 = "10.3";

		#endregion // Version Constants

		#region Feature Name Constants

		/// <summary>
		/// In this group each value is the identifier without its FeatureName_ prefix.
		/// </summary>
		internal const string FeatureName_ColumnMovingIndicators			= "ColumnMovingIndicators";
		internal const string FeatureName_ControlContainerEditor			= "ControlContainerEditor";
		internal const string FeatureName_RowSelectorStateSpecificImages	= "RowSelectorStateSpecificImages";
		internal const string FeatureName_UltraTilePanel					= "UltraTilePanel";
		internal const string FeatureName_UltraTimeLineView					= "UltraTimeLineView";

		internal const string FeatureName_CellActiveAppearance				= "CellActiveAppearance";

        internal const string FeatureName_AutoSuggestFilterMode				= "AutoSuggestFilterMode";
		internal const string FeatureName_UltraGanttView					= "UltraGanttView";
		internal const string FeatureName_UltraSplitter						= "UltraSplitter";
		internal const string FeatureName_ActivityIndicator					= "ActivityIndicator";
		internal const string FeatureName_UltraMessageBox					= "UltraMessageBox";

		/// <summary>
		/// Unlike the sub-feature constant, whose value is just TaskSettings, this value keeps the
		/// UltraGanttView prefix.
		/// </summary>
		internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = "UltraGanttView_TaskWorkingHourMode";
		internal const string FeatureName_UltraFormManager = "UltraFormManager";
		internal const string FeatureName_RuntimeDialogRestyling = "RuntimeDialogRestyling";
		internal const string FeatureName_TimeSpanEditor = "TimeSpanEditor";

		internal const string FeatureName_Office2010BackStage = "Office2010BackStage";
		internal const string FeatureName_Office2010Ribbon = "Office2010Ribbon";

        // Sub-feature names
        internal const string SubFeatureName_UltraGanttView_TaskSettings					= "TaskSettings";

		internal const string FeatureName_Editors_WindowsMessages = "Editors_WindowsMessages";

		/// <summary>
		/// A version constant placed among the feature names, outside the Version Constants region.
		/// </summary>
		internal const string Version_11_1 = "11.1";

		internal const string FeatureName_IGWord = "IGWord";
		internal const string FeatureName_WinGridWordWriter = "WinGridWordWriter";
		/// <summary>
		/// The identifier's spelling differs from its value, RibbonCustomization; any string
		/// comparison sees the value.
		/// </summary>
		internal const string FeatureName_RibbonCustomizaton = "RibbonCustomization";
		internal const string FeatureName_FormattedTextWordWriter = "FormattedTextWordWriter";
		internal const string FeatureName_IGWordDOM = "IGWordDOM";

		#endregion // Feature Name Constants
	}

	#endregion // Feature Info
}
