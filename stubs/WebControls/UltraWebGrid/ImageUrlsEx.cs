// Stands in for the absent web grid control: the images the grid shows (its folder and the grid's own images).
using System.ComponentModel;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageUrlsEx
	{
		private readonly SimpleImage sortAscending = new SimpleImage();
		private readonly SimpleImage sortDescending = new SimpleImage();
		private readonly SimpleImage expandImage = new SimpleImage();
		private readonly SimpleImage collapseImage = new SimpleImage();

		[DefaultValue("")]
		public string ImageDirectory { get; set; } = string.Empty;

		public SimpleImage SortAscending
		{
			get { return this.sortAscending; }
		}

		public SimpleImage SortDescending
		{
			get { return this.sortDescending; }
		}

		public SimpleImage ExpandImage
		{
			get { return this.expandImage; }
		}

		public SimpleImage CollapseImage
		{
			get { return this.collapseImage; }
		}

		protected bool ShouldSerializeSortAscending()
		{
			return this.sortAscending.Url.Length > 0 || this.sortAscending.AlternateText.Length > 0;
		}

		protected bool ShouldSerializeSortDescending()
		{
			return this.sortDescending.Url.Length > 0 || this.sortDescending.AlternateText.Length > 0;
		}

		protected bool ShouldSerializeExpandImage()
		{
			return this.expandImage.Url.Length > 0 || this.expandImage.AlternateText.Length > 0;
		}

		protected bool ShouldSerializeCollapseImage()
		{
			return this.collapseImage.Url.Length > 0 || this.collapseImage.AlternateText.Length > 0;
		}
	}
}
