using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace Infragistics.Web.AppStyling
{
	#region ListViewDrawFilter

	/// <summary>
	/// Draws each colour item of the colour selector's lists as a box of its colour (the item's
	/// Tag) where its blank placeholder image goes.
	/// </summary>
	internal class ListViewDrawFilter : IUIElementDrawFilter
	{
		public DrawPhase GetPhasesToFilter( ref UIElementDrawParams drawParams )
		{
			UltraListViewItem item = drawParams.Element as UltraListViewItem;
			return item != null && item.Tag is Color ? DrawPhase.BeforeDrawForeground : DrawPhase.None;
		}

		public bool DrawElement( DrawPhase drawPhase, ref UIElementDrawParams drawParams )
		{
			UltraListViewItem item = (UltraListViewItem)drawParams.Element;
			Color color = (Color)item.Tag;
			Rectangle rect = drawParams.ElementRect;
			int side = System.Math.Min( TabbedColorSelector.PlaceHolderImage.Height, rect.Height ) - 2;
			Rectangle box = new Rectangle( rect.Left + 1, rect.Top + ( rect.Height - side ) / 2, side, side );

			if ( !color.IsEmpty )
			{
				using ( SolidBrush brush = new SolidBrush( color ) )
					drawParams.Graphics.FillRectangle( brush, box );
			}
			drawParams.Graphics.DrawRectangle( Pens.Gray, box );

			// The item's text is still drawn by the list.
			return false;
		}
	}

	#endregion // ListViewDrawFilter
}
