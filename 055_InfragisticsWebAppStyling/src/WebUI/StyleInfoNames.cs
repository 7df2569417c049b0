namespace Infragistics.WebUI.Shared.AppStyling
{
	#region StyleInfoNames

	/// <summary>
	/// The names of the kinds the style program styles (its canvases' controls and the shared
	/// roles).
	/// </summary>
	public static partial class StyleInfoNames
	{
		/// <summary>The roles every control shares.</summary>
		public const string Common = "Common";
		/// <summary>The classic web grid: the grid's own name, so its option sheet is kept with it.</summary>
		public const string WebGrid = Grid;
		public const string NavigatorComponent = "NavigatorComponent";
		public const string ApplicationMenu = "ApplicationMenu";
		public const string UltraWebToolbar = "UltraWebToolbar";
		public const string Listbar = "Listbar";
		public const string WebCombo = "WebCombo";
		public const string WebNavBar = "WebNavBar";
		public const string WebPanel = "WebPanel";
		public const string Editor = "Editor";
		public const string ControlFrameStyle = "ControlFrameStyle";
		public const string WebCalendar = "WebCalendar";
		public const string WebCalendarView = "WebCalendarView";
		public const string WebWeekView = "WebWeekView";
		/// <summary>The tab's states: each a kind of its own, shared by one tab control.</summary>
		public const string Selected = "Selected";
		public const string Enabled = "Enabled";
		public const string Hover = "Hover";
		public const string Disabled = "Disabled";
	}

	#endregion // StyleInfoNames
}
