// Stands in for the classic controls' mark of a control that renders its own response to an asynchronous post back.
namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that renders its own part of the response to an asynchronous post back.
	/// </summary>
	public interface ICallBackResponseRenderer
	{
	}
}
