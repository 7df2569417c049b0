using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using Infragistics;

namespace Infragistics.Web.UI.jQuery.Design
{
    /// <summary>
    /// Base for editor panels hosted inside a DesignerFormBase. It reaches the form and its
    /// designer by walking up the parent chain.
    /// </summary>
    public class DesignerUserControlBase : System.Windows.Forms.UserControl
    {
        #region public

        public DesignerFormBase DesignerForm
        {
            get
            {
                // Walks up from the direct parent, so the panel can sit at any depth in the form.
                // It returns null while the panel is not yet parented.
                for (System.Windows.Forms.Control control = this.Parent; control != null; control = control.Parent)
                {
                    DesignerFormBase designerForm = control as DesignerFormBase;
                    if (designerForm != null)
                        return designerForm;
                }
                return null;
            }
        }

        public ControlDesigner Designer 
        { 
            get
            {
                // Assumes the panel is already inside a DesignerFormBase. Before that,
                // DesignerForm is null and this getter throws.
                DesignerFormBase form = this.DesignerForm;
                return form.Designer;               
            }
        }

        /// <summary>
        /// Marks that changes were made in the editor
        /// </summary>
        public void EnableApplyButton()
        {
            // Does nothing while the panel is detached from a form, so callers can flag changes at
            // any time.
            if (this.DesignerForm != null)
                this.DesignerForm.EnableApply();
        }

        /// <summary>
        /// If IsFormValid() returns <code>false</code> then the Apply and OK buttons are disabled and no action is taken when the user clicks them
        /// </summary>
        public virtual bool IsFormValid()
        {
            return true;
        }

        /// <summary>
        /// Event is fired when Apply or OK buttons are clicked in the Designer Form. User should put all the editor logic here when the changes are applied
        /// </summary>
        public virtual void ApplyChanges()
        { }

        #endregion //public

    }
}
