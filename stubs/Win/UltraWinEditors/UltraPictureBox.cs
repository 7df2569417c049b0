// Stands in for the WinForms control suite's picture box: shows an Image set as an object.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraPictureBox : PictureBox
	{
		private Appearance appearance;

		public UltraPictureBox()
		{
			this.SizeMode = PictureBoxSizeMode.CenterImage;
		}

		/// <summary>
		/// The picture; anything but an Image shows nothing.
		/// </summary>
		public new object Image
		{
			get { return base.Image; }
			set { base.Image = value as Image; }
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

		public Color BorderShadowColor { get; set; }

		public bool DrawBorderShadow { get; set; }

		public bool UseAppStyling { get; set; } = true;
	}
}
