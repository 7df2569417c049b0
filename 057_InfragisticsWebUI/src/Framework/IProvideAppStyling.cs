namespace Infragistics.Web.UI.Framework.AppStyling
{
	/// <summary>
	/// A control's bot that knows the control's styling (its style sheet, class prefix and roles).
	/// </summary>
	public interface IProvideAppStyling
	{
		AppStyleInfo AppStyleInfo { get; }
	}
}
