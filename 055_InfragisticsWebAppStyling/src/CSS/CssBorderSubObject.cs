/*
 * Holds one side of a border: style, color, width, their !important flags, and dirty flags that
 * CssBorder.ToString uses to decide which side values still need writing. The dirty flags only
 * mean something after EnsureDirtyFlags has compared the side with its parent border.
 */
using System.Web.UI.WebControls;
using System.Drawing;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssBorderSubObject
	{
		private BorderStyle			style;
		private Color				color;
		private Unit				width;
		private bool				important;
		private bool				colorImportant;
		private bool				styleImportant;
		private bool				widthImportant;
		private bool				styleDirty;
		private bool				colorDirty;
		private bool				widthDirty;

		public CssBorderSubObject()
		{			
		}

		public BorderStyle Style
		{
			get
			{
				return style;
			}
			set
			{
				style = value;

			}
		}

		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}

		public Unit Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		public bool StyleDirty
		{
			get
			{
				return styleDirty;
			}
			set
			{
				styleDirty = value;
			}
		}

		public bool WidthDirty
		{
			get
			{
				return widthDirty;
			}
			set
			{
				widthDirty = value;
			}
		}

		public bool ColorDirty
		{
			get
			{
				return colorDirty;
			}
			set
			{
				colorDirty = value;
			}
		}

		/// <summary>
		/// True when all three parts differ from the parent; CssBorder writes that case as one
		/// border-side shorthand.
		/// </summary>
		public bool AllDirty
		{
			get
			{
				return colorDirty && styleDirty && widthDirty;
			}
		}

		public bool Important
		{
			get
			{
				return important;
			}
			set
			{
				important = value;
			}
		}

		public bool ColorImportant
		{
			get
			{
				return colorImportant;
			}
			set
			{
				colorImportant = value;
			}
		}

		public bool StyleImportant
		{
			get
			{
				return styleImportant;
			}
			set
			{
				styleImportant = value;
			}
		}

		public bool WidthImportant
		{
			get
			{
				return widthImportant;
			}
			set
			{
				widthImportant = value;
			}
		}

		public void ResetDirtyFlags()
		{
			ColorDirty = WidthDirty = StyleDirty = false;
		}

		/// <summary>
		/// Resets the flags, then marks each part dirty when it is set and differs from the root
		/// border's value. With a root width of 1px, a side width of 1px stays clean, 2px becomes
		/// dirty, and an unset side width never becomes dirty.
		/// </summary>
		public void EnsureDirtyFlags(CssBorder rootBorder)
		{
			this.ResetDirtyFlags();

			if (this.Color != Color.Empty && this.Color != rootBorder.Color) //if differs from root border color
			{
				ColorDirty = true;
			}

			if (!(this.Width == Unit.Empty) && this.Width != rootBorder.Width)
			{
				WidthDirty = true;
			}

			if (this.Style != BorderStyle.NotSet && this.Style != rootBorder.Style)
			{
				StyleDirty = true;
			}
		}

	}
}
