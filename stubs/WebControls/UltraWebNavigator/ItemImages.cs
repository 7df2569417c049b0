// Stands in for the absent web menu control: an item's images.
using System.ComponentModel;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ItemImages
	{
		private readonly SimpleImage defaultImage = new SimpleImage();
		private readonly SimpleImage hoverImage = new SimpleImage();

		public SimpleImage DefaultImage
		{
			get { return this.defaultImage; }
		}

		public SimpleImage HoverImage
		{
			get { return this.hoverImage; }
		}
	}
}
