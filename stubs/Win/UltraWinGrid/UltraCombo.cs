// Stands in for the WinForms control suite's grid combo: a combo box over the rows of the data bound to it, with a grid layout of its own.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		private readonly UltraGridLayout layout = new UltraGridLayout();
		private readonly CheckedListSettings checkedListSettings = new CheckedListSettings();
		private object dataSource;

		public event InitializeLayoutEventHandler InitializeLayout;

		public UltraGridLayout DisplayLayout
		{
			get { return this.layout; }
		}

		/// <summary>
		/// The data listed; setting it builds the layout, raises InitializeLayout and lists the rows.
		/// </summary>
		public new object DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				this.layout.Bind(value, null);
				if (this.layout.Bands.Count > 0 && this.InitializeLayout != null)
					this.InitializeLayout(this, new InitializeLayoutEventArgs(this.layout));
				this.Items.Clear();
				foreach (UltraGridRow row in this.Rows)
					this.Items.Add(this.GetRowText(row));
			}
		}

		public RowsCollection Rows
		{
			get { return this.layout.Bands.Count == 0 ? new RowsCollection(null, new UltraGridRow[0]) : this.layout.Bands[0].Rows; }
		}

		public CheckedListSettings CheckedListSettings
		{
			get { return this.checkedListSettings; }
		}

		public new string DisplayMember { get; set; }

		public new int DropDownWidth
		{
			get { return base.DropDownWidth; }
			set { base.DropDownWidth = Math.Max(1, value); }
		}

		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public Size PreferredDropDownSize { get; set; }

		public Component CalcManager { get; set; }

		public bool UseAppStyling { get; set; } = true;

		private string GetRowText(UltraGridRow row)
		{
			if (!string.IsNullOrEmpty(this.DisplayMember))
				return row.Cells[this.DisplayMember].Text;
			return row.ListObject == null ? string.Empty : row.ListObject.ToString();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
