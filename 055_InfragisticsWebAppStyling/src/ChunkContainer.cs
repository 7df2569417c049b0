using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region ChunkContainer

	/// <summary>
	/// Lays out the CSS style editor's segments (chunks) side by side, wrapping to the next row
	/// where the width runs out, and scrolls when they don't fit.
	/// </summary>
	internal class ChunkContainer : FlowLayoutPanel
	{
		internal ChunkContainer()
		{
			this.AutoScroll = true;
			this.WrapContents = true;
			this.FlowDirection = FlowDirection.LeftToRight;
		}

		/// <summary>
		/// Adds the segments in the order given.
		/// </summary>
		internal void AddChunks( Control[] chunks )
		{
			this.SuspendLayout();
			foreach ( Control chunk in chunks )
				this.Controls.Add( chunk );
			this.ResumeLayout( true );
		}

		/// <summary>
		/// The size that shows every segment in one row.
		/// </summary>
		internal Size GetPreferredSize()
		{
			int width = this.Padding.Horizontal;
			int height = 0;
			foreach ( Control chunk in this.Controls )
			{
				width += chunk.Width + chunk.Margin.Horizontal;
				height = System.Math.Max( height, chunk.Height + chunk.Margin.Vertical );
			}
			return new Size( width, height + this.Padding.Vertical );
		}
	}

	#endregion // ChunkContainer
}
