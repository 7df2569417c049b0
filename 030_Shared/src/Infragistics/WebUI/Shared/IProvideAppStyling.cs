namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that takes part in application styling: its style sheet, style set and the
	/// styles it reads from them.
	/// </summary>
	public interface IProvideAppStyling
	{
		string StyleSheetFileName { get; set; }

		string StyleSetPathResolved { get; }

		string StyleSetName { get; set; }

		string StyleSetPath { get; set; }

		string ImageDirectory { get; set; }

		DefaultableBoolean EnableAppStyling { get; set; }

		string StylePrefix { get; set; }

		ParsedStyleCollection ParsedStyles { get; set; }

		void DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath);

		string ResolveImageUrl(string url);

		void InitializeStyles();
	}
}
