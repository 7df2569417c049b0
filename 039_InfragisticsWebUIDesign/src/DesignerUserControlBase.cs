/*
 * Base for user controls hosted inside a DesignerFormBase. It finds that form by walking up the
 * parent chain, exposes the form's designer, and gives subclasses validation and apply hooks that
 * default to valid and no-op.
 */
using System.Windows.Forms;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
    public class DesignerUserControlBase : UserControl
    {
        #region BaseClass Overrides

        #endregion //BaseClass Overrides


        #region Public Properties

        public DesignerFormBase DesignerForm
        {
            get
            {
                Control ctrl = this.Parent;
                while (ctrl != null)
                {
                    DesignerFormBase designerForm = ctrl as DesignerFormBase;
                    if (designerForm != null)
                        return designerForm;
                    ctrl = ctrl.Parent;
                }

                return null;
            }
        }

        public ControlDesigner Designer
        {
            get
            {
                DesignerFormBase dfb = this.DesignerForm;

                // Assumes the control is hosted: with no DesignerFormBase ancestor, dfb is null
                // and this dereference throws.
                return dfb.Designer;
            }
        }

        #endregion //Public Properties

        #region Public Methods

        public void EnableApplyButton()
        {
            // Does nothing when the control is not inside a designer form.
            if (this.DesignerForm != null)
                this.DesignerForm.EnableApply();
        }

        public virtual bool IsFormValid()
        {
            return true;
        }

        public virtual void ApplyChanges()
        {
        }

        #endregion
    }
}
