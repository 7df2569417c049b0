namespace Infragistics.Web.AppStyling {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Infragistics.Web.AppStyling.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AboutDialog_Expiration_Caption {
            get {
                return ResourceManager.GetString("AboutDialog_Expiration_Caption", resourceCulture);
            }
        }
        
        internal static string AboutDialog_Licensee_Caption {
            get {
                return ResourceManager.GetString("AboutDialog_Licensee_Caption", resourceCulture);
            }
        }
        
        internal static string AboutDialog_ProductKey_Caption {
            get {
                return ResourceManager.GetString("AboutDialog_ProductKey_Caption", resourceCulture);
            }
        }
        
        internal static string AboutDialog_Status_Caption {
            get {
                return ResourceManager.GetString("AboutDialog_Status_Caption", resourceCulture);
            }
        }
        
        internal static string AboutDialog_Version_Caption {
            get {
                return ResourceManager.GetString("AboutDialog_Version_Caption", resourceCulture);
            }
        }
        
        internal static string Application_AutoRefresh_Button {
            get {
                return ResourceManager.GetString("Application_AutoRefresh_Button", resourceCulture);
            }
        }
        
        internal static string Application_CanvasOptions_Button {
            get {
                return ResourceManager.GetString("Application_CanvasOptions_Button", resourceCulture);
            }
        }
        
        internal static string Application_CanvasOptions_PreviewCanvas_Label {
            get {
                return ResourceManager.GetString("Application_CanvasOptions_PreviewCanvas_Label", resourceCulture);
            }
        }
        
        internal static string Application_Dialog_Title {
            get {
                return ResourceManager.GetString("Application_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Application_DisableAppStyling_Status {
            get {
                return ResourceManager.GetString("Application_DisableAppStyling_Status", resourceCulture);
            }
        }
        
        internal static string Application_DisplayStartPage_Status {
            get {
                return ResourceManager.GetString("Application_DisplayStartPage_Status", resourceCulture);
            }
        }
        
        internal static string Application_InitializeSupport_Status {
            get {
                return ResourceManager.GetString("Application_InitializeSupport_Status", resourceCulture);
            }
        }
        
        internal static string Application_LoadingCanvases_Status {
            get {
                return ResourceManager.GetString("Application_LoadingCanvases_Status", resourceCulture);
            }
        }
        
        internal static string Application_LoadUserSettings_Status {
            get {
                return ResourceManager.GetString("Application_LoadUserSettings_Status", resourceCulture);
            }
        }
        
        internal static string Application_ProcessCommandLine_Status {
            get {
                return ResourceManager.GetString("Application_ProcessCommandLine_Status", resourceCulture);
            }
        }
        
        internal static string Application_PropertiesPane {
            get {
                return ResourceManager.GetString("Application_PropertiesPane", resourceCulture);
            }
        }
        
        internal static string Application_PropertiesPane_NavigatorText {
            get {
                return ResourceManager.GetString("Application_PropertiesPane_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Application_StyleExplorerPane {
            get {
                return ResourceManager.GetString("Application_StyleExplorerPane", resourceCulture);
            }
        }
        
        internal static string Application_StyleExplorerPane_NavigatorText {
            get {
                return ResourceManager.GetString("Application_StyleExplorerPane_NavigatorText", resourceCulture);
            }
        }
        
        internal static string AppStyilstDialog_TBButton_Contents {
            get {
                return ResourceManager.GetString("AppStyilstDialog_TBButton_Contents", resourceCulture);
            }
        }
        
        internal static string AppStyilstDialog_TBButton_Index {
            get {
                return ResourceManager.GetString("AppStyilstDialog_TBButton_Index", resourceCulture);
            }
        }
        
        internal static string AppStyilstDialog_TBButton_Search {
            get {
                return ResourceManager.GetString("AppStyilstDialog_TBButton_Search", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_DisabledTab {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_DisabledTab", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Editors {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Editors", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Grid {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Grid", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Home {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Home", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Listbar {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Listbar", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Menu {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Menu", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Misc {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Misc", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Schedule {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Schedule", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_StyleSetEditor {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_StyleSetEditor", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Tab {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Tab", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Toolbar {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Toolbar", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_CanvasText_Tree {
            get {
                return ResourceManager.GetString("AppStylistDialog_CanvasText_Tree", resourceCulture);
            }
        }
        
        internal static string AppStylistDialog_RefreshButton {
            get {
                return ResourceManager.GetString("AppStylistDialog_RefreshButton", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_DockManager_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_DockManager_Title {
            get {
                return ResourceManager.GetString("Canvases_DockManager_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Editors_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Editors_Title {
            get {
                return ResourceManager.GetString("Canvases_Editors_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Grid_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Grid_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Grid_Title {
            get {
                return ResourceManager.GetString("Canvases_Grid_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_CreateLibrary_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_CreateLibrary_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_GettingStarted_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_GettingStarted_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Home_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_OpenLibrary_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_OpenLibrary_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_OpenRecent_Caption {
            get {
                return ResourceManager.GetString("Canvases_Home_OpenRecent_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepFour {
            get {
                return ResourceManager.GetString("Canvases_Home_StepFour", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepOne {
            get {
                return ResourceManager.GetString("Canvases_Home_StepOne", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepThree {
            get {
                return ResourceManager.GetString("Canvases_Home_StepThree", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_StepTwo {
            get {
                return ResourceManager.GetString("Canvases_Home_StepTwo", resourceCulture);
            }
        }
        
        internal static string Canvases_Home_Title {
            get {
                return ResourceManager.GetString("Canvases_Home_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_InboxControls_Title {
            get {
                return ResourceManager.GetString("Canvases_InboxControls_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Listbar_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Listbar_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Menu_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Menu_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Menu_Title {
            get {
                return ResourceManager.GetString("Canvases_Menu_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_Expandable_GroupBox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_Expandable_GroupBox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_GridPreview_Groupbox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_GridPreview_Groupbox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_MouseArea_GroupBox_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_MouseArea_GroupBox_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Misc_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_PrintPreviews_Label_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_PrintPreviews_Label_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_ShowPrintPreview_Button_Caption {
            get {
                return ResourceManager.GetString("Canvases_Misc_ShowPrintPreview_Button_Caption", resourceCulture);
            }
        }
        
        internal static string Canvases_Misc_Title {
            get {
                return ResourceManager.GetString("Canvases_Misc_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_ResetButton {
            get {
                return ResourceManager.GetString("Canvases_ResetButton", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Schedule_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Schedule_Title {
            get {
                return ResourceManager.GetString("Canvases_Schedule_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_StyleSetEditor_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_StyleSetEditor_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Tabs_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Tabs_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Tabs_Title {
            get {
                return ResourceManager.GetString("Canvases_Tabs_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Toolbars_Title {
            get {
                return ResourceManager.GetString("Canvases_Toolbars_Title", resourceCulture);
            }
        }
        
        internal static string Canvases_Tree_NavigatorText {
            get {
                return ResourceManager.GetString("Canvases_Tree_NavigatorText", resourceCulture);
            }
        }
        
        internal static string Canvases_Tree_Title {
            get {
                return ResourceManager.GetString("Canvases_Tree_Title", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_AppearanceTab_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_AppearanceTab_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_AllowFiltering {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_AllowFiltering", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_FilterRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_FilterRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Filtering_HeaderIcons {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Filtering_HeaderIcons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_FilteringGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_FilteringGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_FunctionalityTab_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_FunctionalityTab_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowColScrollRegion {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowColScrollRegion", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowEmptyRows {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowEmptyRows", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowErrors {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowErrors", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowFixedHeaders {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowFixedHeaders", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowGroupBox {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowGroupBox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowRowPrompts {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowRowPrompts", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Misc_ShowRowScrollRegion {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Misc_ShowRowScrollRegion", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_MiscGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_MiscGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_AllowAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_AllowAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_FixedAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_FixedAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_HideAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_HideAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_ShowAddNewBox {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_ShowAddNewBox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRows_TemplateAddRow {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRows_TemplateAddRow", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_NewRowsGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_NewRowsGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_AllowSummaries {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_AllowSummaries", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_Bottom {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_Bottom", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_InGroupByRows {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_InGroupByRows", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_ShowSummaryIcon {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_ShowSummaryIcon", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_Summaries_Top {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_Summaries_Top", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_SummariesGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_SummariesGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_CardView {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_CardView", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_Flat {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_Flat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_Hierarchical {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_Hierarchical", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_View_OutlookGroupBy {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_View_OutlookGroupBy", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Grid_ViewGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Grid_ViewGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_ExplorerBar {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_ExplorerBar", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_ListBar {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_ListBar", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_Outlook {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_Outlook", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_Toolbox {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_Toolbox", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_EB_VS2005 {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_EB_VS2005", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ExplorerBarTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ExplorerBarTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ListViewStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ListViewStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_ListViewTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_ListViewTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Details {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Details", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Icons {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Icons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_List {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_List", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Thumbnails {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Thumbnails", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_LV_Tiles {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_LV_Tiles", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_TreeTab {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_TreeTab", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_TreeViewStyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_TreeViewStyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_FreeForm {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_FreeForm", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_Grid {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_Grid", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_OutlookExpress {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_OutlookExpress", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Navigation_WT_Standard {
            get {
                return ResourceManager.GetString("CanvasOptions_Navigation_WT_Standard", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Default {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Default", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Excel {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Excel", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Flat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Flat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_NotePage {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_NotePage", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_NotePageFlat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_NotePageFlat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPage {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPage", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPage2003 {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPage2003", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPageFlat {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPageFlat", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_PropertyPageSelected {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_PropertyPageSelected", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_StateButtons {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_StateButtons", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_VisualStudio {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_VisualStudio", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_VisualStudio2005 {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_VisualStudio2005", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_Style_Wizard {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_Style_Wizard", resourceCulture);
            }
        }
        
        internal static string CanvasOptions_Tabs_StyleGroup_Caption {
            get {
                return ResourceManager.GetString("CanvasOptions_Tabs_StyleGroup_Caption", resourceCulture);
            }
        }
        
        internal static string FileMenu_Exit {
            get {
                return ResourceManager.GetString("FileMenu_Exit", resourceCulture);
            }
        }
        
        internal static string FileMenu_ExportResources {
            get {
                return ResourceManager.GetString("FileMenu_ExportResources", resourceCulture);
            }
        }
        
        internal static string FileMenu_ImportResources {
            get {
                return ResourceManager.GetString("FileMenu_ImportResources", resourceCulture);
            }
        }
        
        internal static string FileMenu_New {
            get {
                return ResourceManager.GetString("FileMenu_New", resourceCulture);
            }
        }
        
        internal static string FileMenu_New_StyleSet {
            get {
                return ResourceManager.GetString("FileMenu_New_StyleSet", resourceCulture);
            }
        }
        
        internal static string FileMenu_Open {
            get {
                return ResourceManager.GetString("FileMenu_Open", resourceCulture);
            }
        }
        
        internal static string FileMenu_Open_StyleSet {
            get {
                return ResourceManager.GetString("FileMenu_Open_StyleSet", resourceCulture);
            }
        }
        
        internal static string FileMenu_Save {
            get {
                return ResourceManager.GetString("FileMenu_Save", resourceCulture);
            }
        }
        
        internal static string FileMenu_SaveAs {
            get {
                return ResourceManager.GetString("FileMenu_SaveAs", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_AddNewBox {
            get {
                return ResourceManager.GetString("GridWebCanvas_AddNewBox", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_AddNewRow {
            get {
                return ResourceManager.GetString("GridWebCanvas_AddNewRow", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_AltRow {
            get {
                return ResourceManager.GetString("GridWebCanvas_AltRow", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_BorderCollapse {
            get {
                return ResourceManager.GetString("GridWebCanvas_BorderCollapse", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_Filtering {
            get {
                return ResourceManager.GetString("GridWebCanvas_Filtering", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_FilterRow {
            get {
                return ResourceManager.GetString("GridWebCanvas_FilterRow", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_FixedColumn {
            get {
                return ResourceManager.GetString("GridWebCanvas_FixedColumn", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_Footer {
            get {
                return ResourceManager.GetString("GridWebCanvas_Footer", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_Header {
            get {
                return ResourceManager.GetString("GridWebCanvas_Header", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_PagerStyleModeLabel {
            get {
                return ResourceManager.GetString("GridWebCanvas_PagerStyleModeLabel", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_Paging {
            get {
                return ResourceManager.GetString("GridWebCanvas_Paging", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_RowSelectors {
            get {
                return ResourceManager.GetString("GridWebCanvas_RowSelectors", resourceCulture);
            }
        }
        
        internal static string GridWebCanvas_ViewTypeLabel {
            get {
                return ResourceManager.GetString("GridWebCanvas_ViewTypeLabel", resourceCulture);
            }
        }
        
        internal static string HelpMenu_About {
            get {
                return ResourceManager.GetString("HelpMenu_About", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Contact {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Contact", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Contact_Caption {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Contact_Caption", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_Error_Caption {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_Error_Caption", resourceCulture);
            }
        }
        
        internal static string LicenseErrorDialog_OK {
            get {
                return ResourceManager.GetString("LicenseErrorDialog_OK", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_ActivationGracePeriodExpired {
            get {
                return ResourceManager.GetString("LicenseStatus_ActivationGracePeriodExpired", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_ActivationGracePeriodValid {
            get {
                return ResourceManager.GetString("LicenseStatus_ActivationGracePeriodValid", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_BetaExpired {
            get {
                return ResourceManager.GetString("LicenseStatus_BetaExpired", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_BetaValid {
            get {
                return ResourceManager.GetString("LicenseStatus_BetaValid", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_CDKeyInvalid {
            get {
                return ResourceManager.GetString("LicenseStatus_CDKeyInvalid", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_CDKeyValid {
            get {
                return ResourceManager.GetString("LicenseStatus_CDKeyValid", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_InsufficientSecurityPermissions {
            get {
                return ResourceManager.GetString("LicenseStatus_InsufficientSecurityPermissions", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_Licensed {
            get {
                return ResourceManager.GetString("LicenseStatus_Licensed", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_RegKeyNotFound {
            get {
                return ResourceManager.GetString("LicenseStatus_RegKeyNotFound", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_TrialExpired {
            get {
                return ResourceManager.GetString("LicenseStatus_TrialExpired", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_TrialValid {
            get {
                return ResourceManager.GetString("LicenseStatus_TrialValid", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_UnableToLocateLicenseAssembly {
            get {
                return ResourceManager.GetString("LicenseStatus_UnableToLocateLicenseAssembly", resourceCulture);
            }
        }
        
        internal static string LicenseStatus_Unchecked {
            get {
                return ResourceManager.GetString("LicenseStatus_Unchecked", resourceCulture);
            }
        }
        
        internal static string ListbarWebCanvas_Group {
            get {
                return ResourceManager.GetString("ListbarWebCanvas_Group", resourceCulture);
            }
        }
        
        internal static string ListbarWebCanvas_Item {
            get {
                return ResourceManager.GetString("ListbarWebCanvas_Item", resourceCulture);
            }
        }
        
        internal static string MainMenu_File {
            get {
                return ResourceManager.GetString("MainMenu_File", resourceCulture);
            }
        }
        
        internal static string MainMenu_Help {
            get {
                return ResourceManager.GetString("MainMenu_Help", resourceCulture);
            }
        }
        
        internal static string MainMenu_Tools {
            get {
                return ResourceManager.GetString("MainMenu_Tools", resourceCulture);
            }
        }
        
        internal static string MainMenu_View {
            get {
                return ResourceManager.GetString("MainMenu_View", resourceCulture);
            }
        }
        
        internal static string MenuWebCanvas_EnhancedRendering {
            get {
                return ResourceManager.GetString("MenuWebCanvas_EnhancedRendering", resourceCulture);
            }
        }
        
        internal static string MenuWebCanvas_WebMenuStyle {
            get {
                return ResourceManager.GetString("MenuWebCanvas_WebMenuStyle", resourceCulture);
            }
        }
        
        internal static string MenuWebCanvas_WebMenuTarget {
            get {
                return ResourceManager.GetString("MenuWebCanvas_WebMenuTarget", resourceCulture);
            }
        }
        
        internal static string NavigatorWebCanvas_Agents {
            get {
                return ResourceManager.GetString("NavigatorWebCanvas_Agents", resourceCulture);
            }
        }
        
        internal static string NavigatorWebCanvas_Managers {
            get {
                return ResourceManager.GetString("NavigatorWebCanvas_Managers", resourceCulture);
            }
        }
        
        internal static string NavigatorWebCanvas_ServiceRepresentatives {
            get {
                return ResourceManager.GetString("NavigatorWebCanvas_ServiceRepresentatives", resourceCulture);
            }
        }
        
        internal static string No_Selected_Object {
            get {
                return ResourceManager.GetString("No_Selected_Object", resourceCulture);
            }
        }
        
        internal static string No_Selected_StyleSet {
            get {
                return ResourceManager.GetString("No_Selected_StyleSet", resourceCulture);
            }
        }
        
        internal static string OpenFile_Dialog_Filter {
            get {
                return ResourceManager.GetString("OpenFile_Dialog_Filter", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_AppSplashScreen_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_AppSplashScreen_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CancelButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_CancelButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ChangeLibrary_Button {
            get {
                return ResourceManager.GetString("OptionsDialog_ChangeLibrary_Button", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_Prompt {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_Prompt", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_CreateNewstyleSetAction_TurnOffThemes {
            get {
                return ResourceManager.GetString("OptionsDialog_CreateNewstyleSetAction_TurnOffThemes", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DefaultLibraryLocation_Label {
            get {
                return ResourceManager.GetString("OptionsDialog_DefaultLibraryLocation_Label", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayRoleToolTips_Checkbox_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayRoleToolTips_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayTo_EndLabel_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayTo_EndLabel_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_DisplayTo_FrontLabel_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_DisplayTo_FrontLabel_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Header_Title {
            get {
                return ResourceManager.GetString("OptionsDialog_Header_Title", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_NewStyleSetComments_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_NewStyleSetComments_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_NewStyleSetDialog_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_NewStyleSetDialog_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Always {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Always", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Default {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Default", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_PreviewChunkVisible_Never {
            get {
                return ResourceManager.GetString("OptionsDialog_PreviewChunkVisible_Never", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_RecentFilesList_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_RecentFilesList_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ResetButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ResetButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ResetLayoutButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ResetLayoutButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_SaveButton_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_SaveButton_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ShowPreviewInRoleEditor_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ShowPreviewInRoleEditor_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_ShowSplashScreen_Checkbox_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_ShowSplashScreen_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Title {
            get {
                return ResourceManager.GetString("OptionsDialog_Title", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_Tooltips_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_Tooltips_Label_Caption", resourceCulture);
            }
        }
        
        internal static string OptionsDialog_WhenCreatingNewStyleSet_Label_Caption {
            get {
                return ResourceManager.GetString("OptionsDialog_WhenCreatingNewStyleSet_Label_Caption", resourceCulture);
            }
        }
        
        internal static string PluginControl_Error_Caption {
            get {
                return ResourceManager.GetString("PluginControl_Error_Caption", resourceCulture);
            }
        }
        
        internal static string PluginControl_Error_DefaultMessage {
            get {
                return ResourceManager.GetString("PluginControl_Error_DefaultMessage", resourceCulture);
            }
        }
        
        internal static string PluginControl_Error_Exception {
            get {
                return ResourceManager.GetString("PluginControl_Error_Exception", resourceCulture);
            }
        }
        
        internal static string PluginControl_Error_Message {
            get {
                return ResourceManager.GetString("PluginControl_Error_Message", resourceCulture);
            }
        }
        
        internal static string PluginsControl_Error_Ajax1Missing {
            get {
                return ResourceManager.GetString("PluginsControl_Error_Ajax1Missing", resourceCulture);
            }
        }
        
        internal static string Properties_Pane_Title {
            get {
                return ResourceManager.GetString("Properties_Pane_Title", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_All_Tab {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_All_Tab", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_CaptionHeaderVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_CaptionHeaderVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_CompressedWeekends {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_CompressedWeekends", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_DayNameFormats {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_DayNameFormats", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_DayNamesVisibility {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_DayNamesVisibility", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_FooterVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_FooterVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_MonthDropDownVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_MonthDropDownVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_NavigationButtonsVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_NavigationButtonsVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_TimeSlotInterval {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_TimeSlotInterval", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_TimeSlotLabelAreaVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_TimeSlotLabelAreaVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_TimeSlotLabelType {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_TimeSlotLabelType", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_VisibleDays {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_VisibleDays", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_WeekNumbersVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_WeekNumbersVisible", resourceCulture);
            }
        }
        
        internal static string ScheduleWebCanvas_YearDropDownVisible {
            get {
                return ResourceManager.GetString("ScheduleWebCanvas_YearDropDownVisible", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Author {
            get {
                return ResourceManager.GetString("StyleSetEditor_Author", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Caption {
            get {
                return ResourceManager.GetString("StyleSetEditor_Caption", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Company {
            get {
                return ResourceManager.GetString("StyleSetEditor_Company", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Copyright {
            get {
                return ResourceManager.GetString("StyleSetEditor_Copyright", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Description {
            get {
                return ResourceManager.GetString("StyleSetEditor_Description", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_DisplayName {
            get {
                return ResourceManager.GetString("StyleSetEditor_DisplayName", resourceCulture);
            }
        }
        
        internal static string StyleSetEditor_Version {
            get {
                return ResourceManager.GetString("StyleSetEditor_Version", resourceCulture);
            }
        }
        
        internal static string TabWebCanvas_Disabled {
            get {
                return ResourceManager.GetString("TabWebCanvas_Disabled", resourceCulture);
            }
        }
        
        internal static string TabWebCanvas_DisplayMode {
            get {
                return ResourceManager.GetString("TabWebCanvas_DisplayMode", resourceCulture);
            }
        }
        
        internal static string TabWebCanvas_First {
            get {
                return ResourceManager.GetString("TabWebCanvas_First", resourceCulture);
            }
        }
        
        internal static string TabWebCanvas_RoundedTabs {
            get {
                return ResourceManager.GetString("TabWebCanvas_RoundedTabs", resourceCulture);
            }
        }
        
        internal static string TabWebCanvas_Second {
            get {
                return ResourceManager.GetString("TabWebCanvas_Second", resourceCulture);
            }
        }
        
        internal static string ToolsMenu_Options {
            get {
                return ResourceManager.GetString("ToolsMenu_Options", resourceCulture);
            }
        }
        
        internal static string TreeWebCanvas_FullNodeSelect {
            get {
                return ResourceManager.GetString("TreeWebCanvas_FullNodeSelect", resourceCulture);
            }
        }
        
        internal static string TreeWebCanvas_WebTreeTarget {
            get {
                return ResourceManager.GetString("TreeWebCanvas_WebTreeTarget", resourceCulture);
            }
        }
        
        internal static string Unnamed_ApplicationStyleLibrary {
            get {
                return ResourceManager.GetString("Unnamed_ApplicationStyleLibrary", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_FirstComment {
            get {
                return ResourceManager.GetString("UseThemesDialog_FirstComment", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Header_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Header_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_No_Button_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_No_Button_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Note_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Note_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Remember_Checkbox_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Remember_Checkbox_Caption", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_SecondComment {
            get {
                return ResourceManager.GetString("UseThemesDialog_SecondComment", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Title {
            get {
                return ResourceManager.GetString("UseThemesDialog_Title", resourceCulture);
            }
        }
        
        internal static string UseThemesDialog_Yes_Button_Caption {
            get {
                return ResourceManager.GetString("UseThemesDialog_Yes_Button_Caption", resourceCulture);
            }
        }
        
        internal static string ViewMenu_DockManager_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_DockManager_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Editors_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Editors_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Grid_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Grid_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_InboxControls_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_InboxControls_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Listbar_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Listbar_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Menu_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Menu_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Misc_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Misc_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Schedule_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Schedule_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_StartPage {
            get {
                return ResourceManager.GetString("ViewMenu_StartPage", resourceCulture);
            }
        }
        
        internal static string ViewMenu_StyleSetEditor_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_StyleSetEditor_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Tabs_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Tabs_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Toolbars_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Toolbars_Canvas", resourceCulture);
            }
        }
        
        internal static string ViewMenu_Tree_Canvas {
            get {
                return ResourceManager.GetString("ViewMenu_Tree_Canvas", resourceCulture);
            }
        }
        
        internal static string WCC_Arrow {
            get {
                return ResourceManager.GetString("WCC_Arrow", resourceCulture);
            }
        }
        
        internal static string WCC_ArrowPressed {
            get {
                return ResourceManager.GetString("WCC_ArrowPressed", resourceCulture);
            }
        }
        
        internal static string WCC_Standard {
            get {
                return ResourceManager.GetString("WCC_Standard", resourceCulture);
            }
        }
        
        internal static string WCC_XP {
            get {
                return ResourceManager.GetString("WCC_XP", resourceCulture);
            }
        }
        
        internal static string WebCanvasBase_KBShortcuts {
            get {
                return ResourceManager.GetString("WebCanvasBase_KBShortcuts", resourceCulture);
            }
        }
        
        internal static string WebCanvasBase_ShortCuts_ComponentEditor_Label {
            get {
                return ResourceManager.GetString("WebCanvasBase_ShortCuts_ComponentEditor_Label", resourceCulture);
            }
        }
        
        internal static string WebCanvasBase_ShortCuts_FilterBy_Label {
            get {
                return ResourceManager.GetString("WebCanvasBase_ShortCuts_FilterBy_Label", resourceCulture);
            }
        }
        
        internal static string WebCanvasBase_ShortCuts_UIRoles_Label {
            get {
                return ResourceManager.GetString("WebCanvasBase_ShortCuts_UIRoles_Label", resourceCulture);
            }
        }
        
        internal static string WEC_Buttons {
            get {
                return ResourceManager.GetString("WEC_Buttons", resourceCulture);
            }
        }
        
        internal static string WEC_DisabledButtons {
            get {
                return ResourceManager.GetString("WEC_DisabledButtons", resourceCulture);
            }
        }
        
        internal static string WEC_DropDown {
            get {
                return ResourceManager.GetString("WEC_DropDown", resourceCulture);
            }
        }
        
        internal static string WEC_SpinButtonDown {
            get {
                return ResourceManager.GetString("WEC_SpinButtonDown", resourceCulture);
            }
        }
        
        internal static string WEC_SpinButtonUp {
            get {
                return ResourceManager.GetString("WEC_SpinButtonUp", resourceCulture);
            }
        }
        
        internal static string WGC_Filtering_Applied {
            get {
                return ResourceManager.GetString("WGC_Filtering_Applied", resourceCulture);
            }
        }
        
        internal static string WGC_Filtering_Caption {
            get {
                return ResourceManager.GetString("WGC_Filtering_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Filtering_Filter {
            get {
                return ResourceManager.GetString("WGC_Filtering_Filter", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_Caption {
            get {
                return ResourceManager.GetString("WGC_FilterRow_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_Contains {
            get {
                return ResourceManager.GetString("WGC_FilterRow_Contains", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_EndsWith {
            get {
                return ResourceManager.GetString("WGC_FilterRow_EndsWith", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_Like {
            get {
                return ResourceManager.GetString("WGC_FilterRow_Like", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_Match {
            get {
                return ResourceManager.GetString("WGC_FilterRow_Match", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_Match2 {
            get {
                return ResourceManager.GetString("WGC_FilterRow_Match2", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_NotLike {
            get {
                return ResourceManager.GetString("WGC_FilterRow_NotLike", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRow_StartsWith {
            get {
                return ResourceManager.GetString("WGC_FilterRow_StartsWith", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_Caption {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_Contain {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_Contain", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_EndWith {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_EndWith", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_Match {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_Match", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_Match2 {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_Match2", resourceCulture);
            }
        }
        
        internal static string WGC_FilterRowDoesNot_StartWith {
            get {
                return ResourceManager.GetString("WGC_FilterRowDoesNot_StartWith", resourceCulture);
            }
        }
        
        internal static string WGC_Fixed_Caption {
            get {
                return ResourceManager.GetString("WGC_Fixed_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Fixed_Off {
            get {
                return ResourceManager.GetString("WGC_Fixed_Off", resourceCulture);
            }
        }
        
        internal static string WGC_Fixed_On {
            get {
                return ResourceManager.GetString("WGC_Fixed_On", resourceCulture);
            }
        }
        
        internal static string WGC_Hierarchical_Caption {
            get {
                return ResourceManager.GetString("WGC_Hierarchical_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Hierarchical_Collapse {
            get {
                return ResourceManager.GetString("WGC_Hierarchical_Collapse", resourceCulture);
            }
        }
        
        internal static string WGC_Hierarchical_Expand {
            get {
                return ResourceManager.GetString("WGC_Hierarchical_Expand", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_Add {
            get {
                return ResourceManager.GetString("WGC_Misc_Add", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_Blank {
            get {
                return ResourceManager.GetString("WGC_Misc_Blank", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_Caption {
            get {
                return ResourceManager.GetString("WGC_Misc_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_GroupBy {
            get {
                return ResourceManager.GetString("WGC_Misc_GroupBy", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_ProgressIndicator {
            get {
                return ResourceManager.GetString("WGC_Misc_ProgressIndicator", resourceCulture);
            }
        }
        
        internal static string WGC_Misc_Selection {
            get {
                return ResourceManager.GetString("WGC_Misc_Selection", resourceCulture);
            }
        }
        
        internal static string WGC_MoveColumn_Caption {
            get {
                return ResourceManager.GetString("WGC_MoveColumn_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_MoveColumn_DownArrow {
            get {
                return ResourceManager.GetString("WGC_MoveColumn_DownArrow", resourceCulture);
            }
        }
        
        internal static string WGC_MoveColumn_UpArrow {
            get {
                return ResourceManager.GetString("WGC_MoveColumn_UpArrow", resourceCulture);
            }
        }
        
        internal static string WGC_Operands_Caption {
            get {
                return ResourceManager.GetString("WGC_Operands_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Sorting_Ascending {
            get {
                return ResourceManager.GetString("WGC_Sorting_Ascending", resourceCulture);
            }
        }
        
        internal static string WGC_Sorting_Caption {
            get {
                return ResourceManager.GetString("WGC_Sorting_Caption", resourceCulture);
            }
        }
        
        internal static string WGC_Sorting_Descending {
            get {
                return ResourceManager.GetString("WGC_Sorting_Descending", resourceCulture);
            }
        }
        
        internal static string WLC_Collapse {
            get {
                return ResourceManager.GetString("WLC_Collapse", resourceCulture);
            }
        }
        
        internal static string WLC_Expand {
            get {
                return ResourceManager.GetString("WLC_Expand", resourceCulture);
            }
        }
        
        internal static string WLC_ExplorerBar {
            get {
                return ResourceManager.GetString("WLC_ExplorerBar", resourceCulture);
            }
        }
        
        internal static string WMC_Down {
            get {
                return ResourceManager.GetString("WMC_Down", resourceCulture);
            }
        }
        
        internal static string WMC_Scrolling {
            get {
                return ResourceManager.GetString("WMC_Scrolling", resourceCulture);
            }
        }
        
        internal static string WMC_ScrollingDisabled {
            get {
                return ResourceManager.GetString("WMC_ScrollingDisabled", resourceCulture);
            }
        }
        
        internal static string WMC_SubMenuArrow {
            get {
                return ResourceManager.GetString("WMC_SubMenuArrow", resourceCulture);
            }
        }
        
        internal static string WMC_Up {
            get {
                return ResourceManager.GetString("WMC_Up", resourceCulture);
            }
        }
        
        internal static string WNBC_Add {
            get {
                return ResourceManager.GetString("WNBC_Add", resourceCulture);
            }
        }
        
        internal static string WNBC_Delete {
            get {
                return ResourceManager.GetString("WNBC_Delete", resourceCulture);
            }
        }
        
        internal static string WNBC_Disabled {
            get {
                return ResourceManager.GetString("WNBC_Disabled", resourceCulture);
            }
        }
        
        internal static string WNBC_Down {
            get {
                return ResourceManager.GetString("WNBC_Down", resourceCulture);
            }
        }
        
        internal static string WNBC_End {
            get {
                return ResourceManager.GetString("WNBC_End", resourceCulture);
            }
        }
        
        internal static string WNBC_FastForward {
            get {
                return ResourceManager.GetString("WNBC_FastForward", resourceCulture);
            }
        }
        
        internal static string WNBC_Hover {
            get {
                return ResourceManager.GetString("WNBC_Hover", resourceCulture);
            }
        }
        
        internal static string WNBC_Next {
            get {
                return ResourceManager.GetString("WNBC_Next", resourceCulture);
            }
        }
        
        internal static string WNBC_Previous {
            get {
                return ResourceManager.GetString("WNBC_Previous", resourceCulture);
            }
        }
        
        internal static string WNBC_Rewind {
            get {
                return ResourceManager.GetString("WNBC_Rewind", resourceCulture);
            }
        }
        
        internal static string WNBC_Start {
            get {
                return ResourceManager.GetString("WNBC_Start", resourceCulture);
            }
        }
        
        internal static string WNBC_Submit {
            get {
                return ResourceManager.GetString("WNBC_Submit", resourceCulture);
            }
        }
        
        internal static string WNBC_Up {
            get {
                return ResourceManager.GetString("WNBC_Up", resourceCulture);
            }
        }
        
        internal static string WPC_Collapse {
            get {
                return ResourceManager.GetString("WPC_Collapse", resourceCulture);
            }
        }
        
        internal static string WPC_Expand {
            get {
                return ResourceManager.GetString("WPC_Expand", resourceCulture);
            }
        }
        
        internal static string WSC_Appointment {
            get {
                return ResourceManager.GetString("WSC_Appointment", resourceCulture);
            }
        }
        
        internal static string WSC_Arrow {
            get {
                return ResourceManager.GetString("WSC_Arrow", resourceCulture);
            }
        }
        
        internal static string WSC_ArrowPressed {
            get {
                return ResourceManager.GetString("WSC_ArrowPressed", resourceCulture);
            }
        }
        
        internal static string WSC_DropDown {
            get {
                return ResourceManager.GetString("WSC_DropDown", resourceCulture);
            }
        }
        
        internal static string WSC_Navigation {
            get {
                return ResourceManager.GetString("WSC_Navigation", resourceCulture);
            }
        }
        
        internal static string WSC_Next {
            get {
                return ResourceManager.GetString("WSC_Next", resourceCulture);
            }
        }
        
        internal static string WSC_Previous {
            get {
                return ResourceManager.GetString("WSC_Previous", resourceCulture);
            }
        }
        
        internal static string WSC_Recurrence {
            get {
                return ResourceManager.GetString("WSC_Recurrence", resourceCulture);
            }
        }
        
        internal static string WSC_Reminder {
            get {
                return ResourceManager.GetString("WSC_Reminder", resourceCulture);
            }
        }
        
        internal static string WSC_Variance {
            get {
                return ResourceManager.GetString("WSC_Variance", resourceCulture);
            }
        }
        
        internal static string WTC_ClassicTree {
            get {
                return ResourceManager.GetString("WTC_ClassicTree", resourceCulture);
            }
        }
        
        internal static string WTC_CollapseImage {
            get {
                return ResourceManager.GetString("WTC_CollapseImage", resourceCulture);
            }
        }
        
        internal static string WTC_ExpandImage {
            get {
                return ResourceManager.GetString("WTC_ExpandImage", resourceCulture);
            }
        }
        
        internal static string WTC_HierarchicalTree {
            get {
                return ResourceManager.GetString("WTC_HierarchicalTree", resourceCulture);
            }
        }
        
        internal static string WTC_Left {
            get {
                return ResourceManager.GetString("WTC_Left", resourceCulture);
            }
        }
        
        internal static string WTC_LeftDisabled {
            get {
                return ResourceManager.GetString("WTC_LeftDisabled", resourceCulture);
            }
        }
        
        internal static string WTC_Right {
            get {
                return ResourceManager.GetString("WTC_Right", resourceCulture);
            }
        }
        
        internal static string WTC_RightDisabled {
            get {
                return ResourceManager.GetString("WTC_RightDisabled", resourceCulture);
            }
        }
        
        internal static string WTC_StandardScroll {
            get {
                return ResourceManager.GetString("WTC_StandardScroll", resourceCulture);
            }
        }
        
        internal static string WTC_XPScroll {
            get {
                return ResourceManager.GetString("WTC_XPScroll", resourceCulture);
            }
        }
    }
}
