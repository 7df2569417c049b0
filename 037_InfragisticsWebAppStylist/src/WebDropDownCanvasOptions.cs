/*
 * An empty Windows Forms panel with font-based scaling; it holds no controls or settings, and its
 * only resource is the component container released in Dispose.
 */
namespace Infragistics.Web.AppStylist
{
    #region Using Statements
    using System.Windows.Forms;
    #endregion

    public class WebDropDownCanvasOptions : UserControl
    {
        private System.ComponentModel.IContainer components;

        #region Constructor
        public WebDropDownCanvasOptions()
        {
            this.InitializeComponent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is freed only on an explicit dispose, not from a finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
