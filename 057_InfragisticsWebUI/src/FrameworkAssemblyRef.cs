/*
 * Holds the constant names the library uses to find its embedded string resources, its client
 * script files and an editor type. It also has one runtime check for whether the current web
 * request runs in debug mode. The class keeps no state. Every member is a compile-time constant
 * except IsDebug, which reads the ambient request context on each access.
 */
using System;
using System.Web;

namespace Infragistics.Web.UI
{
    internal class FrameworkAssemblyRef
    {
		/// <summary>
		/// A single semicolon-separated list of resource base names. The trailing semicolon means
		/// splitting on ';' yields an empty last entry, which callers must skip. The two literals
		/// joined by + are folded at compile time, so the whole value stays a const.
		/// </summary>
		public const string BaseResourceName = "Infragistics.Web.UI.Resources.DialogWindowStrings;Infragistics.Web.UI.Resources.ImageViewerStrings;Infragistics.Web.UI.Resources.SplitterStrings;Infragistics.Web.UI.Resources.DataTreeStrings;Infragistics.Web.UI.Resources.DataMenuStrings;Infragistics.Web.UI.Resources.DropDownStrings;Infragistics.Web.UI.Resources.WebDataGridStrings;Infragistics.Web.UI.Resources.SliderStrings;Infragistics.Web.UI.Resources.ProgressBarStrings;Infragistics.Web.UI.Resources.TextEditorStrings;Infragistics.Web.UI.Resources.MonthCalendarStrings;Infragistics.Web.UI.Resources.HierarchicalDataSourceStrings;Infragistics.Web.UI.Resources.HierarchicalDataBoundControlMainString;Infragistics.Web.UI.Resources.NavItem;Infragistics.Web.UI.Resources.FxStrings;Infragistics.Web.UI.Resources.FxStrings_runtime;Infragistics.Web.UI.Resources.TextEditorStrings_runtime;Infragistics.Web.UI.Resources.MonthCalendarStrings_runtime;Infragistics.Web.UI.Resources.WebDataGridStrings_runtime;Infragistics.Web.UI.Resources.WebHierarchicalDataGridsStrings_runtime;Infragistics.Web.UI.Resources.ExplorerBarStrings;Infragistics.Web.UI.Resources.ExporterStrings;Infragistics.Web.UI.Resources.TabStrings;Infragistics.Web.UI.Resources.WebHierarchicalDataGridsStrings;Infragistics.Web.UI.Resources.RatingStrings;Infragistics.Web.UI.Resources.RatingStrings_runtime;Infragistics.Web.UI.Resources.WebCaptchaStrings;" +
			"Infragistics.Web.UI.Resources.FileUploadStrings;Infragistics.Web.UI.Resources.VideoPlayerStrings;";

        internal const string CoreScriptFolder = "Infragistics.Web.UI.Scripts";
        /// <summary>
        /// Each script folder has a second name that differs only by its suffix. Nothing in this
        /// class chooses between them.
        /// </summary>
        internal const string CoreScriptFolder_release = "Infragistics.Web.UI.Scripts_obf";

        /// <summary>
        /// The numeric prefixes 0 through 9 each appear exactly once across these ten files.
        /// Sorting them by name therefore gives ControlMain, ControlMainClientBinding, Collections
        /// and so on, while Core has no prefix.
        /// </summary>
        internal const string ControlMain = "0_igControlMain.js";
        internal const string Collections = "2_igCollections.js";
        internal const string UIBehaviors = "3_igUIBehaviors.js";
        internal const string Enums = "4_igEnums.js";
        internal const string Objects = "5_igObjects.js";
        internal const string ClientStateManager = "7_igClientStateManager.js";
        internal const string Callback = "8_igCallback.js";
        internal const string PropertyManagers = "9_igPropertyManagers.js";
        internal const string ControlMainClientBinding = "1_igControlMainClientBinding.js";
        internal const string ObjectsClientBinding = "6_igObjectsClientBinding.js";
        internal const string Core = "igCore.js";

        internal const string SharedScriptFolder = "Infragistics.Web.UI.SharedScripts";
        internal const string SharedScriptFolder_release = "Infragistics.Web.UI.SharedScripts_obf";
        
        internal const string LayoutPane = "igLayoutPane.js";
        internal const string Animation = "igAnimation.js";
        internal const string ResizeBehavior = "igResizeBehavior.js";
        internal const string DragDrop = "igDragDrop.js";
        internal const string DropDown = "igDropDown.js";

        public const string naKeyString = @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR3x";

        /// <summary>
        /// An assembly-qualified type name. The assembly name, version, culture and public key
        /// token must all match for a lookup by this string to resolve.
        /// </summary>
        public const string ClientSideEventEditor = "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        public static bool IsDebug
        {
            get
            {
                // HttpContext.Current is null when the calling thread is not serving a request, so
                // IsDebug reports false there instead of throwing.
                if (HttpContext.Current == null)
                {
                    return false;
                }
                else
                {
                    // Reflects the debug setting of the application's compilation configuration,
                    // read afresh on every access.
                    return HttpContext.Current.IsDebuggingEnabled;
                }
            }
        }
    }
}
