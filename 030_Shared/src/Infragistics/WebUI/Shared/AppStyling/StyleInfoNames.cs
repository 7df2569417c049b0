namespace Infragistics.WebUI.Shared.AppStyling
{
	/// <summary>
	/// The names of the controls' kinds in the style sets; a style set holds "ig_" and the name in
	/// lower case, ".css", for each.
	/// </summary>
	public static partial class StyleInfoNames
	{
		public const string WebSpellCheckerDialogStyleSet = "SpellCheckerDialog";

		public const string WebDayView = "WebDayView";
		public const string WebMonthView = "WebMonthView";
		public const string WebDateChooser = "WebDateChooser";
		public const string Grid = "Grid";
		public const string NumericJumpList = "NumericJumpList";
	}
}
