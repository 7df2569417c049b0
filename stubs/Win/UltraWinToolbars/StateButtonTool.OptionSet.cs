// Stands in for the WinForms control suite's state button tool: its option set and how a menu shows it.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class StateButtonTool
	{
		/// <summary>
		/// A state button of an option set (the empty key: none).
		/// </summary>
		public StateButtonTool(string key, string optionSetKey)
			: this(key)
		{
			this.OptionSetKey = optionSetKey;
		}

		public string OptionSetKey { get; private set; }

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}
}
