// Stands in for the WinForms control suite's grid column group: a header over several columns.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridGroup
	{
		internal UltraGridGroup(string key)
		{
			this.Key = key;
			this.Header = new HeaderBase(key);
		}

		public string Key { get; private set; }

		public HeaderBase Header { get; private set; }
	}
}
