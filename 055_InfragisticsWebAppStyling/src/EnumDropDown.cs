using System;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region EnumDropDown

	/// <summary>
	/// A drop-down list of the values of an enum; Value is the one selected.
	/// </summary>
	internal class EnumDropDown : ComboBox
	{
		internal EnumDropDown()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		internal event EventHandler ValueChanged;

		/// <summary>
		/// Lists the values of value's enum and selects value.
		/// </summary>
		internal void FillFromEnum( Enum value )
		{
			this.Items.Clear();
			foreach ( object item in Enum.GetValues( value.GetType() ) )
				this.Items.Add( item );
			this.SelectedItem = value;
		}

		/// <summary>
		/// The selected enum value; setting it selects it.
		/// </summary>
		internal object Value
		{
			get { return this.SelectedItem; }
			set { this.SelectedItem = value; }
		}

		/// <summary>
		/// True while the list is open.
		/// </summary>
		internal bool IsDroppedDown
		{
			get { return this.DroppedDown; }
		}

		protected override void OnSelectedIndexChanged( EventArgs e )
		{
			base.OnSelectedIndexChanged( e );

			if ( this.ValueChanged != null )
				this.ValueChanged( this, EventArgs.Empty );
		}
	}

	#endregion // EnumDropDown
}
