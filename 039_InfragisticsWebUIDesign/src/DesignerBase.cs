/*
 * Serves as a shared base for control designers. It provides a resizable design surface, a preview
 * control for additional designers, and a dialog-driven editing path for item collections.
 * InvokeDesignerEditor wraps that dialog in a designer transaction. It announces the change, shows
 * the form built by CreateDesignerForm (through the host's UI service when one is available), and
 * then either commits after raising the change notification or cancels. Subclasses can override
 * the form creation and display steps. The About box appears only for components that implement
 * the licensed-component interface.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;

using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Design.GridControls;
using Infragistics.Web.UI.Design.GridControls.Dialogs;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Design;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Framework.Data;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using AboutDialog = Infragistics.WebUI.Shared.AboutDialog;

namespace Infragistics.Web.UI.Design
{
    public class DesignerBase : System.Web.UI.Design.ControlDesigner, IDesigner, IDisposable, IDesignerBase
    {
        #region Constructor

        public DesignerBase()
        {
        }

        #endregion

        #region Design Time Editors

        /// <summary>
        /// Raises the click events for menu items on the Hierarchy smart tag.
        /// </summary>
        protected virtual void OnEditItemsClick(object sender, EventArgs e)
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditItemCollection);
            editor.EditComponent(this.Component);
        }

        /// <summary>
		/// Invokes the Designer Editor for the Hierarchy Nodes or Items.
		/// </summary>
		/// <returns></returns>
		public virtual bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            // Only the item-collection command is handled; for any other command no dialog is
            // shown and the method still returns true.
            if (command == ComponentEditorCommand.EditItemCollection)
            {
                // The component must be sited in a designer host, which supplies the transaction
                // that groups everything the dialog changes into one unit.
                IDesignerHost designerHost = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

                using (DesignerTransaction transaction = designerHost.CreateTransaction("Edit Items Collection"))
                {
                    try
                    {
                        // Announcing the pending change before the dialog opens lets the host or
                        // source control veto the edit before anything is modified.
                        this.RaiseComponentChanging(null);
                    }
                    catch (CheckoutException exc)
                    {
                        // A checkout the user cancelled also cancels the transaction; any other
                        // checkout failure just returns false and leaves the transaction to be
                        // disposed by the using block.
                        if (exc == CheckoutException.Canceled)
                            transaction.Cancel();

                        return false;
                    }

                    // Show the designer dialog
                    if (!DisplayDesignerForm(command, info))
                    {
                        // raise the component changed event because we did some transactions.
                        this.RaiseComponentChanged(null, null, null);
                        transaction.Cancel();
                        return false;
                    }

                    // Raise the component changed event
                    ((IDesignerBase)this).ApplyChanges();
                    // The commit comes after ApplyChanges has raised the change notification, so
                    // the notification falls inside the committed unit.
                    transaction.Commit();
                }
            }
            return true;
        }

        private bool EditItemsChangeCallback(object context)
        {
            if (!DisplayDesignerForm(ComponentEditorCommand.EditItemCollection, this as IProvideCollectionInfo))
                return false;

            return true;
        }

        /// <summary>
        /// Applys the changes.
        /// </summary>
        void IDesignerBase.ApplyChanges()
        {
            // Passing null for the member and both values reports a change to the component as a
            // whole rather than to a single property.
            this.RaiseComponentChanged(null, null, null);
        }

        /// <summary>
        /// Display the main designer form.
        /// </summary>
        protected virtual bool DisplayDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            DesignerFormBase designerForm = CreateDesignerForm(command, info);

            DialogResult rtn;
            // Showing the form through the host's IUIService parents the dialog to the design
            // environment; the plain ShowDialog fallback covers hosts that offer no such service.
            IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
            if (uiService != null)
            {
                rtn = uiService.ShowDialog(designerForm);
            }
            else
            {
                rtn = designerForm.ShowDialog();
            }

            // Any result other than OK, such as Cancel or closing the window, counts as not
            // applied, which makes InvokeDesignerEditor cancel its transaction.
            return (rtn == DialogResult.OK);
        }

        /// <summary>
        /// Create the designer editor form.
        /// </summary>
        protected virtual DesignerFormBase CreateDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            // if the collection info is null, just hang it as a ref to this class.
            if (info == null)
            {
                // When this designer does not implement IProvideCollectionInfo, the cast yields
                // null and the form is created with null info.
                info = this as IProvideCollectionInfo;
            }

            return new DesignerFormBase(this, command, info);
        }

        protected void ShowAboutBox(object sender, EventArgs e)
        {
            // Components that do not implement the licensed-component interface get no dialog and
            // no error.
            IUltraLicensedComponent component = this.Component as IUltraLicensedComponent;
            if (component != null)
            {
                using (AboutDialog dialog = new AboutDialog(component))
                {
                    dialog.ShowDialog();
                }
            }
        }

        #endregion

        #region Properties

        public override bool AllowResize
        {
            get
            {
                // Returning true lets the control be resized on the design surface.
                return true;
            }
        }

        #endregion

        #region Methods

        public override string GetDesignTimeHtml()
        {
            string markup = base.GetDesignTimeHtml();
            return markup;
        }

        /// <summary>
        /// Specifies whether we should use a preview control in the additional designers.
        /// </summary>
        protected override bool UsePreviewControl
        {
            // Makes the additional designers render a preview copy of the control instead of the
            // live component.
            get { return true; }
        }

        #endregion
    }
}
