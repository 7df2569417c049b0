namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// The CSS an export applies to the grid's cells, in cascade order: the classes of the page's
	/// linked style sheets, then the grid's own classes, then classes made for inline styles.
	/// </summary>
	internal class StyleSheet
	{
		private readonly LinkedStyleCollection linkedClasses = new LinkedStyleCollection();
		private readonly CssClassCollection pageClasses = new CssClassCollection();
		private readonly InlineStyleCollection inlineClasses = new InlineStyleCollection();
		private readonly GraphicsCache graphicsCache = new GraphicsCache();

		public LinkedStyleCollection LinkedClasses
		{
			get { return this.linkedClasses; }
		}

		public CssClassCollection PageClasses
		{
			get { return this.pageClasses; }
		}

		public InlineStyleCollection InlineClasses
		{
			get { return this.inlineClasses; }
		}

		public GraphicsCache GraphicsCache
		{
			get { return this.graphicsCache; }
		}
	}
}
