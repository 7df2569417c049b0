namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The style information the bot read, forgotten when the designer asks.
	/// </summary>
	public partial class RunBot
	{
		internal void ResetStyleInfo()
		{
			_appStyleInfoRead = false;
			_appStyleInfo = null;
		}
	}
}
