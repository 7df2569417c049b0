// Stands in for the absent web grid control: the names of its client-side event handlers.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class ClientSideEvents
	{
		/// <summary>
		/// The script function called before a filter drop-down opens.
		/// </summary>
		public string BeforeFilterDroppedDown { get; set; }
	}
}
