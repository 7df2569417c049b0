// Stands in for the WinForms control suite's panel: a border around a client area that holds the child controls.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraPanel : Panel, ISupportInitialize
	{
		private readonly Panel clientArea = new Panel();

		public UltraPanel()
		{
			this.clientArea.Dock = DockStyle.Fill;
			this.clientArea.Name = "ClientArea";
			this.Controls.Add(this.clientArea);
		}

		/// <summary>
		/// The area the panel's content goes into.
		/// </summary>
		public Panel ClientArea
		{
			get { return this.clientArea; }
		}

		public override bool AutoScroll
		{
			get { return this.clientArea.AutoScroll; }
			set { this.clientArea.AutoScroll = value; }
		}

		public Appearance Appearance { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
