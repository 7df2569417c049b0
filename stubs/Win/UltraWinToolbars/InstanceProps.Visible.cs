// Stands in for the WinForms control suite's per-instance tool properties: whether the instance shows.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class InstanceProps
	{
		/// <summary>
		/// Whether this instance of the tool shows (Default: as the tool's shared setting).
		/// </summary>
		public DefaultableBoolean Visible { get; set; }
	}
}
