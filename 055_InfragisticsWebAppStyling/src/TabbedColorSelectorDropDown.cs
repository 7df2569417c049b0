using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region TabbedColorSelectorDropDown

	/// <summary>
	/// Shows a colour (a swatch and its name) with a drop-down button that opens the tabbed
	/// colour selector under it. A colour chosen there becomes Color and raises ColorChanged.
	/// </summary>
	internal class TabbedColorSelectorDropDown : Control
	{
		private const int ButtonWidth = 16;

		private Color color = Color.Empty;
		private TabbedColorSelector selector;
		private ToolStripDropDown dropDown;

		internal TabbedColorSelectorDropDown()
		{
			this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true );
			this.BackColor = SystemColors.Window;
			this.Size = new Size( 120, 21 );
		}

		/// <summary>
		/// Raised when a colour was chosen in the selector.
		/// </summary>
		internal event ColorChangedEventHandler ColorChanged;

		/// <summary>
		/// The colour shown; Color.Empty shows the default text.
		/// </summary>
		internal Color Color
		{
			get { return this.color; }
			set
			{
				this.color = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The tabbed colour selector the drop-down shows, made on first use.
		/// </summary>
		internal TabbedColorSelector Selector
		{
			get
			{
				if ( this.selector == null )
				{
					this.selector = new TabbedColorSelector();
					this.selector.ColorSelectionCommitted += new ColorSelectionCommittedEventHandler( this.selector_ColorSelectionCommitted );
					this.selector.ColorSelectionCancelled += new ColorSelectionCancelledEventHandler( this.selector_ColorSelectionCancelled );
				}
				return this.selector;
			}
		}

		/// <summary>
		/// True while the selector is open.
		/// </summary>
		internal bool IsDroppedDown
		{
			get { return this.dropDown != null && this.dropDown.Visible; }
		}

		/// <summary>
		/// Opens the selector under the control, showing the current colour.
		/// </summary>
		internal void DropDown()
		{
			if ( this.dropDown == null )
			{
				ToolStripControlHost host = new ToolStripControlHost( this.Selector );
				host.Margin = Padding.Empty;
				host.Padding = Padding.Empty;
				host.AutoSize = false;
				host.Size = this.Selector.Size;

				this.dropDown = new ToolStripDropDown();
				this.dropDown.Padding = Padding.Empty;
				this.dropDown.Items.Add( host );
			}

			this.Selector.Color = this.color;
			this.Selector.SelectColorsOnTabs( this.color );
			this.dropDown.Show( this, new Point( 0, this.Height ) );
		}

		private void CloseUp()
		{
			if ( this.dropDown != null && this.dropDown.Visible )
				this.dropDown.Close();
		}

		private void selector_ColorSelectionCommitted( object sender, ColorSelectionCommittedEventArgs e )
		{
			this.CloseUp();
			this.Color = this.Selector.Color;

			if ( this.ColorChanged != null )
				this.ColorChanged( this, new ColorSelectionCommittedEventArgs( this.color ) );
		}

		private void selector_ColorSelectionCancelled( object sender, ColorSelectionCancelledEventArgs e )
		{
			this.CloseUp();
			e.Handled = true;
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );
			this.Focus();
			if ( e.Button == MouseButtons.Left && this.Enabled )
				this.DropDown();
		}

		protected override void OnKeyDown( KeyEventArgs e )
		{
			base.OnKeyDown( e );
			if ( ( e.KeyCode == Keys.Down && e.Alt ) || e.KeyCode == Keys.F4 )
				this.DropDown();
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			Rectangle r = this.ClientRectangle;
			using ( SolidBrush back = new SolidBrush( this.Enabled ? this.BackColor : SystemColors.Control ) )
				e.Graphics.FillRectangle( back, r );
			ControlPaint.DrawBorder( e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid );

			Rectangle button = new Rectangle( r.Right - ButtonWidth - 1, r.Top + 1, ButtonWidth, r.Height - 2 );
			ControlPaint.DrawComboButton( e.Graphics, button, this.Enabled ? ButtonState.Normal : ButtonState.Inactive );

			Rectangle swatch = new Rectangle( 3, 3, Math.Max( 0, r.Height - 7 ), Math.Max( 0, r.Height - 7 ) );
			if ( !this.color.IsEmpty )
			{
				using ( SolidBrush b = new SolidBrush( this.color ) )
					e.Graphics.FillRectangle( b, swatch );
			}
			e.Graphics.DrawRectangle( SystemPens.ControlDarkDark, swatch );

			Rectangle text = new Rectangle( swatch.Right + 4, 0, Math.Max( 0, button.Left - swatch.Right - 6 ), r.Height );
			TextRenderer.DrawText( e.Graphics, ColorText( this.color ), this.Font, text,
				this.Enabled ? this.ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis );
		}

		/// <summary>
		/// The name a colour is shown with: the default text for no colour, a known colour's
		/// name, else its #RRGGBB value.
		/// </summary>
		internal static string ColorText( Color color )
		{
			if ( color.IsEmpty )
				return SR.GetString( "TabbedColorSelector_Tab_EmptyColor" );
			if ( color.IsNamedColor )
				return color.Name;
			return ColorTranslator.ToHtml( color );
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( this.dropDown != null )
					this.dropDown.Dispose();
				if ( this.selector != null )
					this.selector.Dispose();
			}
			base.Dispose( disposing );
		}
	}

	#endregion // TabbedColorSelectorDropDown
}
