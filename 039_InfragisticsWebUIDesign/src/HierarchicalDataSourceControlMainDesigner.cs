using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Security.Permissions;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using System.Web.UI;
using System.Web.UI.Design;
using Infragistics.Web.UI.DataSourceControls;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Web.UI.LayoutControls;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using AboutDialog = Infragistics.WebUI.Shared.AboutDialog;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Designer for controls that act as hierarchical data sources.
    /// </summary>
    [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
	public class HierarchicalDataSourceControlMainDesigner : FlatDataBoundControlDesigner, IHierarchicalDataSourceDesigner, IDesignerBase
    {
        
        #region Members
        
        /// <summary>
        /// These flags record events that were raised while suppressed, so ResumeDataSourceEvents
        /// can replay each one once.
        /// </summary>
        private bool _raiseDataSourceChangedEvent;
        private bool _raiseSchemaRefreshedEvent;
        /// <summary>
        /// This counts nesting depth. Each SuppressDataSourceEvents needs a matching Resume, and
        /// events fire again only when it returns to zero.
        /// </summary>
        private int _suppressEventsCount;
        private IProvideCollectionInfo _collectionInfo;

        #endregion //Members	
        
        #region Event Handlers

        private event EventHandler _dataSourceChangedEvent;
        private event EventHandler _schemaRefreshedEvent;

        #endregion //Event Handlers

        #region IHierarchicalDataSourceDesigner

        /// <summary>
        /// Occurs when the data source has changed.
        /// </summary>
        public event EventHandler DataSourceChanged
        {
            add
            {
                this._dataSourceChangedEvent += value;
            }
            remove
            {
                this._dataSourceChangedEvent -= value;
            }
        }

        /// <summary>
        /// Occurs when the schema has been refreshed.
        /// </summary>
        public event EventHandler SchemaRefreshed
        {
            add
            {
                this._schemaRefreshedEvent += value;
            }
            remove
            {
                this._schemaRefreshedEvent -= value;
            }
        }

        /// <summary>
        /// Invokes the designer for the embedded HierarchicalDataSource.
        /// </summary>
        public virtual void Configure()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Provides the design-time HTML markup that is used to represent a Web server control at design time.
        /// </summary>
        /// <returns>The HTML markup that is used to represent the control at design time.</returns>
        public override string GetDesignTimeHtml()
        {
            return CreatePlaceHolderDesignTimeHtml();
        }
        /// <summary>
        /// Gets the requested design-time data source view.
        /// </summary>
        /// <param name="viewPath">The relative name of the data source view.</param>
        /// <returns>The DesignerHierarchicalDataSourceView for the specified viewPath.</returns>
        public virtual DesignerHierarchicalDataSourceView GetView(string viewPath)
        {
            return null;
        }
        /// <summary>
        /// Raises the DataSourceChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected virtual void OnDataSourceChanged(EventArgs e)
        {
            // While suppressed, only the pending flag is set. Repeated calls collapse into one
            // deferred event.
            if (this.SuppressingDataSourceEvents)
            {
                this._raiseDataSourceChangedEvent = true;
                return;
            }
            if (this._dataSourceChangedEvent != null)
            {
                this._dataSourceChangedEvent(this, e);
            }
            // The flag is cleared after firing so the same change is not replayed on the next
            // resume.
            this._raiseDataSourceChangedEvent = false;
        }
        /// <summary>
        /// Raises the SchemaRefreshed event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected virtual void OnSchemaRefreshed(EventArgs e)
        {
            if (this.SuppressingDataSourceEvents)
            {
                this._raiseSchemaRefreshedEvent = true;
                return;
            }
            if (this._schemaRefreshedEvent != null)
            {
                this._schemaRefreshedEvent(this, e);
            }
            this._raiseSchemaRefreshedEvent = false;
        }

        /// <summary>
        /// Refreshes the design-time data source view by refreshing the schema.
        /// </summary>
        /// <param name="preferSilent">If true, then it suppress a message box, if one should acompany the schema refresh.</param>
        public virtual void RefreshSchema(bool preferSilent)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Resumes data-source change event processing.
        /// </summary>
        public virtual void ResumeDataSourceEvents()
        {
            // Resuming without a matching suppress throws instead of letting the count go
            // negative.
            if (this._suppressEventsCount == 0)
            {
                throw new InvalidOperationException("WebHierarchicalDataSource Error: CannotResumeEvents");
            }
            this._suppressEventsCount--;
            if (this._suppressEventsCount == 0)
            {
                // DataSourceChanged is replayed before SchemaRefreshed whenever both are pending.
                if (this._raiseDataSourceChangedEvent)
                {
                    this.OnDataSourceChanged(EventArgs.Empty);
                }
                if (this._raiseSchemaRefreshedEvent)
                {
                    this.OnSchemaRefreshed(EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Suppresses processing of data-source change events.
        /// </summary>
        public virtual void SuppressDataSourceEvents()
        {
            this._suppressEventsCount++;
        }
        /// <summary>
        /// Shows the Relationships dialog.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Contains a reference to the event data.</param>
        protected virtual void OnCreateRelationsClick(object sender, EventArgs e)
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditDataSourcesFormingHierarchy);
            editor.EditComponent(this.Component);
        }

        
        #endregion //IHierarchicalDataSourceDesigner

        #region IDesignerBase

        void IDesignerBase.ApplyChanges()
        {            
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Handler for the About button click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Contains a reference to the event data.</param>
        protected void ShowAboutBox(object sender, EventArgs e)
        {
            IUltraLicensedComponent lc = this.Component as IUltraLicensedComponent;
            if (null != lc)
            {
                AboutDialog dlgAbout = new AboutDialog(lc);
                dlgAbout.ShowDialog();
                dlgAbout.Dispose();
            }
        }

        #endregion //Protected Methods

        #region Public Methods

        /// <summary>
        /// This method is called by designers that do not have a ComponentEditorForm available to edit the component.
        /// </summary>
        public virtual bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            // get access to the designer host
            IDesignerHost designerHost = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

            // The whole edit runs inside one host transaction named after the command, so a cancel
            // rolls it back as a unit.
            using (DesignerTransaction transaction = designerHost.CreateTransaction(command.ToString()))
            {
                // check out the component which will be changed if required
                // Note that this will raise an ComponentChanging event 
                // that needs to be handled (OnComponentChanging()).
                try
                {
                    // This checks the component out, which raises ComponentChanging. A user cancel
                    // of the checkout aborts without showing the dialog. Any other checkout
                    // failure is rethrown.
                    this.RaiseComponentChanging(null);
                }
                catch (CheckoutException ex)
                {
                    if (ex != CheckoutException.Canceled)
                    {
                        throw ex;
                    }
                    return false;
                }

                // display the dialog
                bool editResult;
                this._collectionInfo = info;
                try
                {
                    editResult = DisplayDesignerForm(command);
                }
                finally
                {
                    this._collectionInfo = null;
                }

                // notify listeners that the component has changed
                this.RaiseComponentChanged(null, null, null);

                if (!editResult)
                {
                    transaction.Cancel();
                    return false;
                }

                transaction.Commit();
            }
            
            return true;
        }

        protected virtual bool DisplayDesignerForm(ComponentEditorCommand command)
        {
            DesignerFormBase designerForm = CreateDesignerForm(command);
            DialogResult res = DialogResult.Cancel;

            IUIService uiService = 
                this.GetService(typeof(IUIService)) as IUIService;
            // The host's IUIService is preferred so the dialog is parented correctly. The form's
            // own ShowDialog is used only when the service is absent.
            if (uiService != null)
            {
                res = uiService.ShowDialog(designerForm);
            }
            else
            {
                res = designerForm.ShowDialog();
            }

            // Any result other than OK, including closing via Cancel, counts as no edit.
            return res == DialogResult.OK;
        }

        protected virtual DesignerFormBase CreateDesignerForm(ComponentEditorCommand command)
        {
            // The collection info supplied to InvokeDesignerEditor is passed on, if any.
            return new DesignerFormBase(this, command, this._collectionInfo);
        }

        #endregion //Public Methods	

        #region Properties

        /// <summary>
        /// Indicates whether Configure method can be called
        /// </summary>
        public virtual bool CanConfigure
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Indicates whether RefreshSchema method can be called
        /// </summary>
        public virtual bool CanRefreshSchema
        {
            get
            {
                return false;
            }
        }

        #endregion //Properties

        #region Protected

        /// <summary>
        /// Gets a value indicating whether events are being suppressed.
        /// </summary>
        protected bool SuppressingDataSourceEvents
        {
            get
            {
                // Any positive nesting count means events are deferred.
                return (this._suppressEventsCount > 0);
            }
        }

        #endregion //Protected
    }

}
