// Stands in for the WinForms control suite's group box: a captioned container with the suite's appearance settings.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		private Appearance appearance;
		private readonly ContentPadding contentPadding = new ContentPadding();

		public UltraGroupBox()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.appearance = new Appearance()); }
			set
			{
				this.appearance = value;
				AppearanceHelper.Apply(this, value);
			}
		}

		public Appearance ContentAreaAppearance { get; set; }

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public GroupBoxBorderStyle BorderStyle { get; set; }

		public GroupBoxHeaderPosition HeaderPosition { get; set; }

		public ContentPadding ContentPadding
		{
			get { return this.contentPadding; }
		}

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
