namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control with a drop-down part that can be shown or hidden.
	/// </summary>
	public interface ICanDropDown
	{
		bool DropDownVisible { get; set; }
	}
}
