using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics.Shared;
using Infragistics.Web.Shared.Controls.Design;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Holds the settings of the multiline area of the text editor.
    /// </summary>
    public class MultiLine : Infragistics.Web.UI.Framework.ObjectBase
    {
        internal MultiLine(bool trackViewState) : base(trackViewState) { }

        #region IDs
        /// <summary>
        /// Short single-letter keys keep the stored state small; each key must stay unique within
        /// this object.
        /// </summary>
        private const string ColumnsID = "A";
        private const string RowsID = "B";
        private const string WrapID = "C";
        private const string OverflowID = "D";
        #endregion

        /// <summary>
        /// Gets or sets the amount of content that can be visible in the multiline area before needing a horizontal scroll bar. Defaults to Auto
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(ContentOverflow.Auto)]
        [LocalizedDescription("LD_TextEditor_MultiLine_Overflow")]
        public ContentOverflow Overflow
        {
            // Stored as an int, so the value is cast back to the enum on read; an unset key yields
            // Auto.
            get { return (ContentOverflow)this.GetValue(OverflowID, (int)ContentOverflow.Auto); }
            set { this.SetValue(OverflowID, (int)value); }
        }

        /// <summary>
        /// Gets or sets the number of lines that can be visible in the multiline area before needing a vertical scroll bar. Defaults to 2.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(2)]
        [LocalizedDescription("LD_TextEditor_MultiLine_Rows")]
        public int Rows
        {
            // The fallback values in these getters must match the DefaultValue attributes and the
            // checks in IsEmpty, otherwise designer serialization and IsEmpty disagree.
            get { return this.GetValue(RowsID, 2); }
            set { this.SetValue(RowsID, value); }
        }

        /// <summary>
        /// Gets or sets the number of columns visible in the multiline area. Defaults to 20.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(20)]
        [LocalizedDescription("LD_TextEditor_MultiLine_Columns")]
        public int Columns
        {
            get { return this.GetValue(ColumnsID, 20); }
            set { this.SetValue(ColumnsID, value); }
        }

        /// <summary>
        /// Gets or sets whether the lines should wrap within the available space. Defaults to true.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        [LocalizedDescription("LD_TextEditor_MultiLine_Wrap")]
        public bool Wrap
        {
            get { return this.GetValue(WrapID, true); }
            set { this.SetValue(WrapID, value); }
        }

        /// <summary>
        /// Represents the MultiLine properties as a string.
        /// </summary>
        /// <returns>A string representation of the MultiLine properties.</returns>
        public override string ToString()
        {
            if (this.IsEmpty) return String.Empty;
            return SR.GetString("LD_HasData");
        }

        /// <summary>
        /// Gets a value indicating whether all properties are at default state.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                // When no data can be held, the object reports empty without reading any property.
                if (!this.IsDataPossible) return true;

                // Empty means every property equals its default (Wrap true, 20 columns, 2 rows,
                // Auto overflow). A value explicitly set to its default still counts as empty.
                return 
                    this.Wrap &&
                    this.Columns == 20 &&
                    this.Rows == 2 &&
                    this.Overflow == ContentOverflow.Auto;
            }
        }
    }
}
