// Stands in for the WinForms control suite's shared tool properties: the image, category and customizer texts, copied to the instances of a tool.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps : ToolPropsBase
	{
		private readonly AppearancesHolder appearancesSmall = new AppearancesHolder();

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

		internal void CopyFrom(SharedProps source)
		{
			this.Caption = source.Caption;
			this.ToolTipText = source.ToolTipText;
			this.Category = source.Category;
			this.CustomizerCaption = source.CustomizerCaption;
			this.CustomizerDescription = source.CustomizerDescription;
			this.appearancesSmall.Appearance = source.appearancesSmall.Appearance;
		}
	}
}
