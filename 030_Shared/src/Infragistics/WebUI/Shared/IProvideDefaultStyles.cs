namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that can apply and clear its default style settings.
	/// </summary>
	public interface IProvideDefaultStyles
	{
		void SetDefaultStyleSettings();

		void ResetDefaultStyleSettings();
	}
}
