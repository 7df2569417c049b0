using System;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	/// <summary>
	/// The event arguments of the <b>DataTypeChanged</b> event.
	/// </summary>
	public class DataTypeChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// The detected type is fixed at construction and has no setter, so handlers cannot change
		/// it.
		/// </summary>
		private EditAsType		autoSensedType;
		private string			inputMask;
		private System.Type		objectType;

		/// <summary>
		/// Internal so only the control raises this event; handlers read the detected type and may
		/// replace the mask.
		/// </summary>
		internal DataTypeChangedEventArgs(System.Type objectType, EditAsType autoSensedType, string inputMask)
		{
			this.autoSensedType = autoSensedType;
			this.objectType = objectType;
			this.inputMask = inputMask;
		}

		/// <summary>
		/// An EditAsType indicating the type detected by the Value of a MaskedEdit's Text.
		/// </summary>
		public EditAsType AutoSensedEditAsType
		{
			get { return this.autoSensedType; }
		}

		/// <summary>
		/// An System.Type indicating the .NET Framework object detected by the Value of a MaskedEdit's Text.
		/// </summary>
		public System.Type AutoSenseObjectType
		{
			get { return this.objectType; }
		}

		/// <summary>
		/// The input mask that is believed to be associated with the AutoSensedEditAsType.
		/// <para>This value can be modified to force a specific input mask for the MaskedEdit.</para>
		/// </summary>
		public string InputMask
		{
			// Handlers may overwrite this value; whatever it holds after the event returns is the
			// mask the control receives.
			get { return this.inputMask; }
			set { this.inputMask = value; }
		}
	}
}
