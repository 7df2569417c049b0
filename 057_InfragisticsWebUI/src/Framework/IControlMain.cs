namespace Infragistics.Web.UI
{
	/// <summary>
	/// A control built on the framework: the run bot holding its values and client state.
	/// </summary>
	public interface IControlMain
	{
		Framework.RunBot RunBot { get; }
	}
}
