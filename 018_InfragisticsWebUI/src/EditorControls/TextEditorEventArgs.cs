using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Encapsulates state information and data for events involving value changes 
	/// </summary>
	public class TextEditorValueChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are fixed at construction and exposed read-only, so handlers cannot change
		/// them.
		/// </summary>
		private object				_newValue = null;
		private object				_oldValue = null;

		/// <summary>
		/// Initializes a new instance of the TextEditorValueChangedEventArgs class.
		/// </summary>
		internal TextEditorValueChangedEventArgs (object newValue, object oldValue)
		{			
			_newValue = newValue;
			_oldValue = oldValue;			
		}


		/// <summary>
		/// Gets the old/original value of the control.
		/// </summary>
		public object				OldValue
		{
			get	{ return this._oldValue; }
		}
		/// <summary>
		/// Gets the new/altered value of the control.
		/// </summary>
		public object				NewValue
		{
			get	{ return this._newValue; }
		}
	}

    /// <summary>
    /// Encapsulates data for the InvalidDate event.
    /// </summary>
    public class InvalidDateEventArgs : EventArgs
    {
        /// <summary>
        /// The properties below read this array by position, 0 for year through 6 for milliseconds,
        /// so it needs at least seven entries; a shorter or null array throws when a property is
        /// read.
        /// </summary>
        private int[] fields;

        private InvalidValueType type;

        /// <summary>
        /// The MinValue default is always overwritten by the constructor.
        /// </summary>
        private DateTime value = DateTime.MinValue;

        /// <summary>
        /// Initializes an InvalidDateEventArgs object.
        /// </summary>
        /// <param name="fields">The date/time fields entered in the editor.</param>
        /// <param name="type">One of overflow, underflow, invalid.  Overflow means the field is too high.  Underflow means the field is too low.  Invalid means the field contains invalid data.</param>
        /// <param name="value">The suggested date from the current rules.</param>
        internal InvalidDateEventArgs(int[] fields, InvalidValueType type, DateTime value)
        {
            this.fields = fields;
            this.type = type;
            this.value = value;
        }

        /// <summary>
        /// Gets the year field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Year
        {
            // No bounds or null check is made; the array passed in decides whether this read
            // succeeds.
            get { return this.fields[0]; }
        }

        /// <summary>
        /// Gets the month field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Month
        {
            get { return this.fields[1]; }
        }

        /// <summary>
        /// Gets the day field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Day
        {
            get { return this.fields[2]; }
        }

        /// <summary>
        /// Gets the hour field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Hours
        {
            get { return this.fields[3]; }
        }

        /// <summary>
        /// Gets the minute field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Minutes
        {
            get { return this.fields[4]; }
        }

        /// <summary>
        /// Gets the seconds field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Seconds
        {
            get { return this.fields[5]; }
        }

        /// <summary>
        /// Gets the milliseconds field that caused the event to trigger. May return MinValue if the field is empty.
        /// </summary>
        public int Milliseconds
        {
            get { return this.fields[6]; }
        }

        /// <summary>
        /// Gets the suggested value to be applied to the editor.
        /// </summary>
        public DateTime SuggestedValue
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the type of invalid event.
        /// </summary>
        public InvalidValueType Type
        {
            get { return this.type; }
        }
    }

    /// <summary>
    /// Encapsulates data for the InvalidNumber event.
    /// </summary>
    public class InvalidNumberEventArgs : EventArgs
    {
        private InvalidValueType type;

        private string text;

        /// <summary>
        /// Initializes an InvalidNumberEventArgs object.
        /// </summary>
        /// <param name="text">The invalid text entered into the editor.</param>
        /// <param name="type">One of overflow, underflow, invalid.  Overflow means the number is too high.  Underflow means the number is too low.  Invalid means the number contains invalid data.</param>
        /// <param name="value">The suggested number from the current rules.</param>
        internal InvalidNumberEventArgs(string text, InvalidValueType type, double value)
        {
            this.text = text;
            this.type = type;
            // This assigns the field declared further down; its NaN initializer runs before the
            // constructor body, so the value passed in always wins.
            this.value = value;
        }

        /// <summary>
        /// Gets the text of the invalid value.
        /// </summary>
        public string Text
        {
            get { return this.text; }
        }

        /// <summary>
        /// NaN is only the field initializer; every instance gets its value from the constructor.
        /// </summary>
        private double value = double.NaN;

        /// <summary>
        /// Gets the suggested value to be applied to the editor.
        /// </summary>
        public double SuggestedValue
        {
            get { return this.value; }
        }

        /// <summary>
        /// Gets the type of invalid event.
        /// </summary>
        public InvalidValueType Type
        {
            get { return this.type; }
        }
    }
}
