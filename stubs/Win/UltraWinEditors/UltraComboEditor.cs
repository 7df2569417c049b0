// Stands in for the WinForms control suite's combo editor: a combo box over value list items, whose Value is the selected item's data value.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraComboEditor : ComboBox, ISupportInitialize
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private DropDownStyle dropDownStyle;

		public UltraComboEditor()
		{
			this.items.Changed += (s, e) => this.SyncItems();
		}

		public event EventHandler ValueChanged;

		public new ValueListItemsCollection Items
		{
			get { return this.items; }
		}

		/// <summary>
		/// The selected item's data value; setting it selects the item with that value.
		/// </summary>
		public object Value
		{
			get
			{
				ValueListItem item = this.SelectedItem as ValueListItem;
				return item == null ? null : item.DataValue;
			}
			set
			{
				foreach (ValueListItem item in this.items)
					if (object.Equals(item.DataValue, value))
					{
						this.SelectedItem = item;
						return;
					}
				this.SelectedIndex = -1;
			}
		}

		public new DropDownStyle DropDownStyle
		{
			get { return this.dropDownStyle; }
			set
			{
				this.dropDownStyle = value;
				base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public bool SyncWithCurrencyManager { get; set; } = true;

		public bool Checked { get; set; }

		public bool UseAppStyling { get; set; } = true;

		private void SyncItems()
		{
			object value = this.Value;
			base.Items.Clear();
			foreach (ValueListItem item in this.items)
				base.Items.Add(item);
			if (value != null)
				this.Value = value;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.ValueChanged != null)
				this.ValueChanged(this, EventArgs.Empty);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
