namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control whose client-side events a designer edits: the events object and the name the
	/// control goes by in handler code.
	/// </summary>
	public interface IGetClientSideEvents
	{
		object GetClientSideEvents();

		string GetClientSideControlName();
	}
}
