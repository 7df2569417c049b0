// Stands in for the classic web tree's node paddings.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class NodePaddings
	{
		public Unit Top { get; set; }

		public Unit Bottom { get; set; }

		public Unit Left { get; set; }

		public Unit Right { get; set; }

		/// <summary>
		/// The paddings as a css padding value, or empty.
		/// </summary>
		internal string ToCss()
		{
			if (this.Top.IsEmpty && this.Bottom.IsEmpty && this.Left.IsEmpty && this.Right.IsEmpty)
				return string.Empty;
			return this.Top + " " + this.Right + " " + this.Bottom + " " + this.Left;
		}
	}
}
