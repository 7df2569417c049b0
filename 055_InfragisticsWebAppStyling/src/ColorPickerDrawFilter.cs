using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;

namespace Infragistics.Web.AppStyling
{
	#region ColorPickerDrawFilter

	/// <summary>
	/// Draws the colour selector's picker while it holds no colour: the default text instead of
	/// an empty swatch.
	/// </summary>
	internal class ColorPickerDrawFilter : IUIElementDrawFilter
	{
		private TabbedColorSelector owner;

		internal ColorPickerDrawFilter( TabbedColorSelector owner )
		{
			this.owner = owner;
		}

		public DrawPhase GetPhasesToFilter( ref UIElementDrawParams drawParams )
		{
			return this.owner.Color.IsEmpty ? DrawPhase.BeforeDrawForeground : DrawPhase.None;
		}

		public bool DrawElement( DrawPhase drawPhase, ref UIElementDrawParams drawParams )
		{
			TextRenderer.DrawText( drawParams.Graphics, TabbedColorSelectorDropDown.ColorText( Color.Empty ), this.owner.Font,
				drawParams.ElementRect, SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left );
			return true;
		}
	}

	#endregion // ColorPickerDrawFilter
}
