// Stands in for the WinForms control suite's desktop alert: a small top-most window with a caption, text, footer and buttons near a screen corner.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraDesktopAlert : Component
	{
		private readonly List<string> alertButtons = new List<string>();
		private readonly List<UltraDesktopAlertWindowInfo> open = new List<UltraDesktopAlertWindowInfo>();

		public UltraDesktopAlert()
		{
		}

		public UltraDesktopAlert(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public event AlertButtonClickedHandler AlertButtonClicked;

		public event DesktopAlertClosedHandler DesktopAlertClosed;

		/// <summary>
		/// The keys of the buttons each alert window shows.
		/// </summary>
		public List<string> AlertButtons
		{
			get { return this.alertButtons; }
		}

		public DefaultableBoolean DropDownButtonVisible { get; set; }

		/// <summary>
		/// Opens an alert window for info and returns its handle.
		/// </summary>
		public UltraDesktopAlertWindowInfo Show(UltraDesktopAlertShowWindowInfo info)
		{
			Form window = new Form();
			window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			window.ShowInTaskbar = false;
			window.TopMost = true;
			window.StartPosition = FormStartPosition.Manual;
			window.Text = info.Caption ?? string.Empty;
			window.ClientSize = new Size(280, 110);

			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
			Label footer = new Label { Dock = DockStyle.Bottom, Height = 18, Text = info.FooterText ?? string.Empty };
			Label text = new Label { Dock = DockStyle.Fill, Text = info.Text ?? string.Empty, Padding = new Padding(6) };
			window.Controls.Add(text);
			window.Controls.Add(footer);
			window.Controls.Add(buttons);

			UltraDesktopAlertWindowInfo windowInfo = new UltraDesktopAlertWindowInfo(window, info);
			foreach (string key in this.alertButtons)
			{
				Button b = new Button { Text = key, AutoSize = true };
				string buttonKey = key;
				b.Click += (s, e) => this.OnButtonClicked(buttonKey, windowInfo);
				buttons.Controls.Add(b);
			}
			window.FormClosed += (s, e) =>
			{
				this.open.Remove(windowInfo);
				if (this.DesktopAlertClosed != null)
					this.DesktopAlertClosed(this, new DesktopAlertClosedEventArgs(windowInfo));
			};

			Rectangle screen = Screen.PrimaryScreen.WorkingArea;
			switch (info.ScreenPosition)
			{
				case ScreenPosition.Custom:
					window.Location = info.ScreenLocation;
					break;
				case ScreenPosition.TopLeft:
					window.Location = screen.Location;
					break;
				case ScreenPosition.TopRight:
					window.Location = new Point(screen.Right - window.Width, screen.Top);
					break;
				case ScreenPosition.BottomLeft:
					window.Location = new Point(screen.Left, screen.Bottom - window.Height);
					break;
				default:
					window.Location = new Point(screen.Right - window.Width, screen.Bottom - window.Height);
					break;
			}
			this.open.Add(windowInfo);
			window.Show();
			return windowInfo;
		}

		/// <summary>
		/// Closes the alert window of windowInfo.
		/// </summary>
		public void Close(UltraDesktopAlertWindowInfo windowInfo)
		{
			if (windowInfo != null && !windowInfo.DesktopAlertWindow.IsDisposed)
				windowInfo.DesktopAlertWindow.Close();
		}

		/// <summary>
		/// Closes the alert windows still open.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				foreach (UltraDesktopAlertWindowInfo windowInfo in this.open.ToArray())
					this.Close(windowInfo);
			base.Dispose(disposing);
		}

		private void OnButtonClicked(string key, UltraDesktopAlertWindowInfo windowInfo)
		{
			AlertButtonClickedEventArgs e = new AlertButtonClickedEventArgs(key, windowInfo);
			if (this.AlertButtonClicked != null)
				this.AlertButtonClicked(this, e);
			if (e.CloseWindow)
				this.Close(windowInfo);
		}
	}
}
