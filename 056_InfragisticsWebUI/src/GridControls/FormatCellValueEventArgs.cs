/*
 * Cancelable event arguments for formatting a cell: the field and raw value are fixed at
 * construction, while Text is a writable result slot.
 */
using System.ComponentModel;

namespace Infragistics.Web.UI.GridControls
{
    public class FormatCellValueEventArgs : CancelEventArgs
    {
        GridField _field;
        object _value;
        /// <summary>
        /// Null until a handler assigns Text, because the constructor never sets it.
        /// </summary>
        string _text;

        public FormatCellValueEventArgs(GridField field, object value)
            : base()
        {
            this._field = field;
            this._value = value;

        }

        public GridField Field
        {
            get { return this._field; }
        }

        public object Value
        {
            get { return this._value; }
        }
        public string Text
        {
            get { return this._text; }
            set { this._text = value; }
        }
    }
}
