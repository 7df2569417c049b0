// Stands in for a grid column: its key and header text.
namespace Infragistics.Web.UI.GridControls
{
	public class GridField
	{
		private string _key = string.Empty;
		private string _headerText = string.Empty;

		public string Key
		{
			get { return _key; }
			set { _key = value ?? string.Empty; }
		}

		public string HeaderText
		{
			get { return _headerText; }
			set { _headerText = value ?? string.Empty; }
		}
	}
}
