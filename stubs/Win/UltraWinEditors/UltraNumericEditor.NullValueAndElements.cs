// Stands in for the WinForms control suite's numeric editor: its null and mask settings, and the element (spin button or text) the mouse enters.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraNumericEditor
	{
		/// <summary>
		/// Raised when the mouse enters one of the editor's elements: a ScrollButtonUIElement for
		/// the spin buttons, a UIElement for the text.
		/// </summary>
		public event UIElementEventHandler MouseEnterElement;

		public bool Nullable { get; set; }

		public string NullText { get; set; }

		public MaskMode MaskDisplayMode { get; set; }

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public bool AlwaysInEditMode { get; set; }

		private bool isNullValue;

		/// <summary>
		/// True while a Nullable editor holds no value (Value is DBNull and NullText shows).
		/// </summary>
		private bool IsNullValue
		{
			get { return this.Nullable && this.isNullValue; }
		}

		/// <summary>
		/// Takes null or DBNull as no value when the editor is Nullable; false when value is to be
		/// set as a number.
		/// </summary>
		private bool SetNullValue(object value)
		{
			bool isNull = this.Nullable && (value == null || value is DBNull);
			if (isNull == this.isNullValue)
			{
				if (isNull)
					this.UpdateEditText();
				return isNull;
			}
			this.isNullValue = isNull;
			this.UpdateEditText();
			if (isNull)
				this.OnValueChanged(EventArgs.Empty);
			return isNull;
		}

		protected override void UpdateEditText()
		{
			if (this.IsNullValue)
				this.Text = this.NullText ?? string.Empty;
			else
				base.UpdateEditText();
		}

		protected override void ValidateEditText()
		{
			if (this.Nullable && this.Text.Trim().Length == 0)
				this.SetNullValue(null);
			else
			{
				bool wasNull = this.IsNullValue;
				this.isNullValue = false;
				base.ValidateEditText();
				if (wasNull)
					this.OnValueChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// A spin from no value lands on the minimum.
		/// </summary>
		public override void UpButton()
		{
			if (!this.LeaveNullValue())
				base.UpButton();
		}

		public override void DownButton()
		{
			if (!this.LeaveNullValue())
				base.DownButton();
		}

		private bool LeaveNullValue()
		{
			if (!this.IsNullValue)
				return false;
			this.isNullValue = false;
			base.Value = this.Minimum;
			this.UpdateEditText();
			this.OnValueChanged(EventArgs.Empty);
			return true;
		}

		/// <summary>
		/// value as the NumericType's type.
		/// </summary>
		private object AsNumericType(decimal value)
		{
			switch (this.numericType)
			{
				case NumericType.Double:
					return (double)value;
				case NumericType.Decimal:
					return value;
				default:
					return (int)value;
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			foreach (Control child in this.Controls)
			{
				child.MouseEnter -= this.child_MouseEnter;
				child.MouseEnter += this.child_MouseEnter;
				child.MouseUp -= this.child_MouseUp;
				child.MouseUp += this.child_MouseUp;
			}
		}

		private void child_MouseEnter(object sender, EventArgs e)
		{
			Control child = (Control)sender;
			UIElement control = new UIElement(null, this.ClientRectangle, this);
			Rectangle rect = child.Bounds;
			UIElement element = child is TextBoxBase ? new UIElement(control, rect, child) : new ScrollButtonUIElement(control, rect, child);
			if (this.MouseEnterElement != null)
				this.MouseEnterElement(this, new UIElementEventArgs(element));
		}

		private void child_MouseUp(object sender, MouseEventArgs e)
		{
			this.OnClick(EventArgs.Empty);
		}
	}
}
