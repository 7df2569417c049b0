// Stands in for the WinForms control suite's tab page: the controls shown while its tab is selected.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabPageControl : TabPage
	{
		/// <summary>
		/// The tab this page belongs to.
		/// </summary>
		public UltraTab Tab { get; internal set; }
	}
}
