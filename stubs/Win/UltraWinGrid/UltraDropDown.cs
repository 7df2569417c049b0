// Stands in for the WinForms control suite's grid drop-down: a list of the rows bound to it, which a grid column picks its values from.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraDropDown : ListBox, ISupportInitialize
	{
		private readonly UltraGridLayout layout = new UltraGridLayout();
		private object dataSource;

		public UltraDropDown()
		{
			this.Visible = false;
		}

		public UltraGridLayout DisplayLayout
		{
			get { return this.layout; }
		}

		public new object DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				this.layout.Bind(value, null);
				this.Items.Clear();
				if (this.layout.Bands.Count > 0)
					foreach (UltraGridRow row in this.layout.Bands[0].Rows)
						this.Items.Add(row.ListObject);
			}
		}

		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
