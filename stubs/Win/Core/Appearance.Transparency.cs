// Stands in for the WinForms control suite's appearance: its transparency settings.
namespace Infragistics.Win
{
	public partial class Appearance
	{
		/// <summary>
		/// The opacity the appearance's colours are drawn with (0 to 255).
		/// </summary>
		public short AlphaLevel { get; set; }

		public Alpha BorderAlpha { get; set; }

		public System.Drawing.Color BorderColor3DBase { get; set; }
	}
}
