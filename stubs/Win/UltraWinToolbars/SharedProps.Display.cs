// Stands in for the WinForms control suite's shared tool properties: visible, shortcut, the image, category and customizer texts (the same on every instance of a tool).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps : ToolPropsBase
	{
		private readonly AppearancesHolder appearancesSmall = new AppearancesHolder();

		public bool Visible { get; set; } = true;

		public Shortcut Shortcut { get; set; }

		/// <summary>
		/// The appearance (with the image) of the tool's small size.
		/// </summary>
		public AppearancesHolder AppearancesSmall
		{
			get { return this.appearancesSmall; }
		}

		public string Category { get; set; }

		public string CustomizerCaption { get; set; }

		public string CustomizerDescription { get; set; }

		protected override string CaptionCore
		{
			get { return this.Caption; }
			set { this.Caption = value; }
		}
	}
}
