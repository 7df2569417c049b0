// Stands in for the WinForms control suite's option set: one radio button per value list item, one of them checked.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private int checkedIndex = -1;
		private bool rebuilding;

		public UltraOptionSet()
		{
			this.FlowDirection = FlowDirection.TopDown;
			this.WrapContents = false;
			this.items.Changed += (s, e) => this.RebuildButtons();
		}

		public event EventHandler ValueChanged;

		public ValueListItemsCollection Items
		{
			get { return this.items; }
		}

		/// <summary>
		/// The index of the checked item, or -1. Setting it checks that item and raises ValueChanged.
		/// </summary>
		public int CheckedIndex
		{
			get { return this.checkedIndex; }
			set
			{
				if (value < -1 || value >= this.items.Count)
					throw new ArgumentOutOfRangeException("value");
				if (this.checkedIndex == value)
					return;
				this.checkedIndex = value;
				this.SyncButtons();
				if (this.ValueChanged != null)
					this.ValueChanged(this, EventArgs.Empty);
			}
		}

		public ValueListItem CheckedItem
		{
			get { return this.checkedIndex < 0 ? null : this.items[this.checkedIndex]; }
			set { this.CheckedIndex = value == null ? -1 : this.items.IndexOf(value); }
		}

		/// <summary>
		/// The checked item's data value.
		/// </summary>
		public object Value
		{
			get { return this.CheckedItem == null ? null : this.CheckedItem.DataValue; }
			set
			{
				for (int i = 0; i < this.items.Count; i++)
					if (object.Equals(this.items[i].DataValue, value))
					{
						this.CheckedIndex = i;
						return;
					}
				this.CheckedIndex = -1;
			}
		}

		public UIElementBorderStyle BorderStyle { get; set; }

		public int ItemSpacingVertical
		{
			get { return this.Padding.Top; }
			set { this.Padding = new Padding(this.Padding.Left, value, this.Padding.Right, this.Padding.Bottom); }
		}

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// Item texts change after the items are added (localization), so the buttons read them
		/// again on every layout.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			for (int i = 0; i < this.Controls.Count && i < this.items.Count; i++)
				this.Controls[i].Text = this.items[i].DisplayText;
			base.OnLayout(levent);
		}

		private void RebuildButtons()
		{
			this.rebuilding = true;
			this.Controls.Clear();
			for (int i = 0; i < this.items.Count; i++)
			{
				RadioButton b = new RadioButton { AutoSize = true, Text = this.items[i].DisplayText, Tag = i, Margin = new Padding(3, 0, 3, this.ItemSpacingVertical) };
				b.CheckedChanged += this.OnButtonCheckedChanged;
				this.Controls.Add(b);
			}
			if (this.checkedIndex >= this.items.Count)
				this.checkedIndex = -1;
			this.SyncButtons();
			this.rebuilding = false;
		}

		private void SyncButtons()
		{
			bool old = this.rebuilding;
			this.rebuilding = true;
			foreach (RadioButton b in this.Controls)
				b.Checked = (int)b.Tag == this.checkedIndex;
			this.rebuilding = old;
		}

		private void OnButtonCheckedChanged(object sender, EventArgs e)
		{
			RadioButton b = (RadioButton)sender;
			if (!this.rebuilding && b.Checked)
				this.CheckedIndex = (int)b.Tag;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
