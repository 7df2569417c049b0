// Stands in for the WinForms control suite's message box preview: draws the message box its settings describe (header, icon, text, footer, buttons).
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;

namespace Infragistics.Win.UltraMessageBox
{
	public class MessageBoxControl : Control
	{
		private UltraMessageBoxInfo info;

		public MessageBoxControl()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = SystemColors.Window;
		}

		public UltraMessageBoxInfo MessageBoxInfo
		{
			get { return this.info; }
			set
			{
				if (this.info != null)
					this.info.SubObjectPropChanged -= this.OnInfoChanged;
				this.info = value;
				if (this.info != null)
					this.info.SubObjectPropChanged += this.OnInfoChanged;
				this.Invalidate();
			}
		}

		private string HeaderText { get { return this.info == null ? null : FormattedText.ToPlainText(this.info.HeaderFormatted) + (this.info.Header ?? string.Empty); } }

		private string BodyText { get { return this.info == null ? null : FormattedText.ToPlainText(this.info.TextFormatted) + (this.info.Text ?? string.Empty); } }

		private string FooterText { get { return this.info == null ? null : FormattedText.ToPlainText(this.info.FooterFormatted) + (this.info.Footer ?? string.Empty); } }

		private string[] ButtonTexts
		{
			get
			{
				switch (this.info == null ? MessageBoxButtons.OK : this.info.Buttons)
				{
					case MessageBoxButtons.OKCancel: return new[] { "OK", "Cancel" };
					case MessageBoxButtons.YesNo: return new[] { "Yes", "No" };
					case MessageBoxButtons.YesNoCancel: return new[] { "Yes", "No", "Cancel" };
					case MessageBoxButtons.RetryCancel: return new[] { "Retry", "Cancel" };
					case MessageBoxButtons.AbortRetryIgnore: return new[] { "Abort", "Retry", "Ignore" };
					default: return new[] { "OK" };
				}
			}
		}

		/// <summary>
		/// The size the preview needs for its texts and buttons.
		/// </summary>
		public Size PreferredControlSize
		{
			get
			{
				int width = 320;
				int height = 20 + 3 * this.Font.Height + 40;
				foreach (string s in new[] { this.HeaderText, this.BodyText, this.FooterText })
					if (!string.IsNullOrEmpty(s))
						height += TextRenderer.MeasureText(s, this.Font, new Size(width - 60, 0), TextFormatFlags.WordBreak).Height + 8;
				return new Size(width, height);
			}
		}

		private void OnInfoChanged(PropChangeInfo propChange)
		{
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int y = 10, left = 10, width = this.Width - 20;
			if (this.info != null && this.info.Icon != MessageBoxIcon.None)
			{
				Icon icon = this.info.Icon == MessageBoxIcon.Question ? SystemIcons.Question : this.info.Icon == MessageBoxIcon.Error ? SystemIcons.Error : this.info.Icon == MessageBoxIcon.Warning ? SystemIcons.Warning : SystemIcons.Information;
				g.DrawIcon(icon, left, y);
				left += 42;
				width -= 42;
			}
			using (Font bold = new Font(this.Font, FontStyle.Bold))
				y = this.DrawBlock(g, this.HeaderText, bold, left, y, width);
			y = this.DrawBlock(g, this.BodyText, this.Font, left, y, width);
			y = this.DrawBlock(g, this.FooterText, this.Font, 10, y + 4, this.Width - 20);

			string[] buttons = this.ButtonTexts;
			int x = this.Width - 10 - buttons.Length * 80;
			foreach (string b in buttons)
			{
				Rectangle r = new Rectangle(x, this.Height - 34, 72, 24);
				ButtonRenderer.DrawButton(g, r, b, this.Font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
				x += 80;
			}
			ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		private int DrawBlock(Graphics g, string text, Font font, int x, int y, int width)
		{
			if (string.IsNullOrEmpty(text))
				return y;
			Size size = TextRenderer.MeasureText(text, font, new Size(Math.Max(1, width), 0), TextFormatFlags.WordBreak);
			TextRenderer.DrawText(g, text, font, new Rectangle(x, y, width, size.Height), this.ForeColor, TextFormatFlags.WordBreak);
			return y + size.Height + 8;
		}
	}
}
