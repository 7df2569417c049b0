using System;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	/// <summary>
	/// The event arguments of the <b>MaskValidationError</b> event.
	/// </summary>
	public class MaskValidationErrorEventArgs : System.EventArgs
	{
		/// <summary>
		/// Defaults: text is kept, the control beeps and keeps focus unless a handler changes these
		/// values.
		/// </summary>
		private bool	revert		= false;
		private string	message;
		private bool	beep		= true;
		private bool	retainFocus	= true;

		/// <summary>
		/// Message is fixed at construction; only Revert, Beep and RetainFocus are settable by
		/// handlers.
		/// </summary>
		internal MaskValidationErrorEventArgs(string message)
		{
			this.message = message;
		}

		/// <summary>
		/// Gets or sets whether the text of the UltraMaskedEdit will be reverted to it's previous state during this event.
		/// </summary>
		public bool Revert
		{
			get { return this.revert; }
			set { this.revert = value; }
		}

		/// <summary>
		/// Gets or sets whether the control will Beep.
		/// </summary>
		public bool Beep
		{
			get { return this.beep; }
			set { this.beep = value; }
		}

		/// <summary>
		/// Gets or set whether the control will retain the input focus if data validation fails.
		/// </summary>
		public bool RetainFocus
		{
			get { return this.retainFocus; }
			set { this.retainFocus = value; }
		}

		/// <summary>
		/// Returns a validation message.
		/// </summary>
		public string Message
		{
			get 
			{ 
				// A null message is replaced with an empty string on first read, so callers never
				// receive null.
				if(this.message == null)
					this.message = string.Empty;
				return this.message; 
			}
		}
	}
}
