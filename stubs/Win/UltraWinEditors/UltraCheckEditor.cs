// Stands in for the WinForms control suite's check editor.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		private Appearance appearance;

		public UltraCheckEditor()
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

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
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
