using System;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    public partial class WebHierarchicalDataGridCanvasOptions : UserControl
    {
        public bool ColumnGroupingEnabled
        {
            get 
            {
                return columnGrouping.Checked;
            }
        }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
        private void valueChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        private void SetupStyles()
        {
            //set this control's background as white
            BackColor = System.Drawing.Color.White;

            //set the border 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            //set background of buttons as transparent
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8);
            columnGrouping.BackColor = System.Drawing.Color.Transparent;
            columnGrouping.Font = font;
        }
    }
}
