// Stands in for the WinForms control suite's shared tool properties: whether the tool can be clicked.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps
	{
		private bool enabled = true;

		/// <summary>
		/// Whether the tool's instances can be clicked.
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}
	}
}
