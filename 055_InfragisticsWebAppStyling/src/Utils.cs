using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region Utils

	/// <summary>
	/// Helpers of the style editors' controls.
	/// </summary>
	internal sealed class Utils
	{
		private Utils()
		{
		}

		#region ReplacePlaceHolderControl

		/// <summary>
		/// Puts control where the designer's placeholder is (same parent, bounds, anchoring,
		/// docking, tab order and z-order) and takes the placeholder out.
		/// </summary>
		internal static void ReplacePlaceHolderControl( Control placeHolder, Control control )
		{
			Control parent = placeHolder.Parent;

			control.Bounds = placeHolder.Bounds;
			control.Anchor = placeHolder.Anchor;
			control.Dock = placeHolder.Dock;
			control.TabIndex = placeHolder.TabIndex;
			control.Visible = placeHolder.Visible;
			control.Enabled = placeHolder.Enabled;

			if ( parent == null )
				return;

			int index = parent.Controls.GetChildIndex( placeHolder );
			parent.Controls.Remove( placeHolder );
			parent.Controls.Add( control );
			parent.Controls.SetChildIndex( control, index );
		}

		#endregion // ReplacePlaceHolderControl

		#region GetActualColor

		/// <summary>
		/// The colour a value shows as: a named or system colour as its plain ARGB value; an empty
		/// colour stays empty.
		/// </summary>
		internal static Color GetActualColor( Color color )
		{
			if ( color.IsEmpty )
				return color;

			return Color.FromArgb( color.ToArgb() );
		}

		#endregion // GetActualColor
	}

	#endregion // Utils
}
