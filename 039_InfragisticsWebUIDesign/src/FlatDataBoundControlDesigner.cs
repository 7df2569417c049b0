/*
 * Provides a shared designer for flat data-bound controls. It offers a resizable, preview-based
 * surface and smart-tag handlers that open the component editor for node, item or data-binding
 * commands. A transacted dialog path applies or cancels those edits. It caches a
 * DataSourceDesignerObject that wraps the design-time data, so the base data source is read again
 * only after OnDataSourceChanged marks the cache invalid. GetDataSourceSchema selects through that
 * object's view adapter to read the field schema. Before rendering, the control's templates are
 * rebuilt. The IDataSourceDesigner members all throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;
using System.Collections;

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
using System.Xml.Serialization;
using System.Collections.Generic;
using Infragistics.Web.UI.ListControls;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using AboutDialog = Infragistics.WebUI.Shared.AboutDialog;

namespace Infragistics.Web.UI.Design
{
    public class FlatDataBoundControlDesigner : System.Web.UI.Design.WebControls.DataBoundControlDesigner, IDesignerBase, IDataSourceDesigner
    {
        #region Constructor

        public FlatDataBoundControlDesigner()
        {
        }

        #endregion // Constructor

        #region Design Time Editors

        /// <summary>
        /// Specifies whether we should use a preview control in the additional designers.
        /// </summary>
        protected override bool UsePreviewControl
        {
            // Makes the additional designers work against a preview copy of the control rather
            // than the live component.
            get { return true; }
        }

        public override void Initialize(IComponent component)
        {
            // Base initialization runs before the site is read; a component without a site skips
            // the EnvDTEReference setup.
            base.Initialize(component);
            
            IServiceProvider provider = component.Site;
            if (provider != null)
            {
                EnvDTEReference.Init(provider);
            }
        }

        /// <summary>
        /// Raises the click events for menu items on the Hierarchy smart tag.
        /// </summary>
        protected virtual void OnEditNodesClick(object sender, EventArgs e)
        {
            // The three smart-tag handlers differ only in the command given to the component
            // editor: hierarchical items, flat items or data bindings.
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditHierarchicalItemCollection);
            editor.EditComponent(this.Component);
        }

        /// <summary>
        /// Raises the click events for menu items on the Hierarchy smart tag.
        /// </summary>
        protected virtual void OnEditItemsClick(object sender, EventArgs e)
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditItemCollection);
            editor.EditComponent(this.Component);
        }

        /// <summary>
        /// Raises the click events for menu items on the Hierarchy smart tag.
        /// </summary>
        protected virtual void OnEditDataBindingsClick(object sender, EventArgs e)
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditDataBindings);
            editor.EditComponent(this.Component);
        }

        /// <summary>
		/// Invokes the Designer Editor for the Hierarchy Nodes or Items.
		/// </summary>
		/// <returns></returns>
		public virtual bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            // Every command goes through the transaction here; the component must be sited in a
            // designer host.
            IDesignerHost designerHost = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

            using (DesignerTransaction transaction = designerHost.CreateTransaction("HierarchicalCollectionEditor"))
            {
                try
                {
                    this.RaiseComponentChanging(null);
                }
                catch (CheckoutException exc)
                {
                    // A cancelled checkout returns false and leaves the transaction to the using
                    // block, which ends it uncommitted; any other checkout failure is rethrown.
                    if (exc == CheckoutException.Canceled)
                        return false;
                    else
                        throw exc;
                }

                // Show the designer dialog
                if (!DisplayDesignerForm(command, info))
                {
                    // On a cancelled dialog no change notification is raised; the transaction is
                    // cancelled and false is returned.
                    transaction.Cancel();
                    return false;
                }

                // Raise the component changed event
                ((IDesignerBase)this).ApplyChanges();
                
                transaction.Commit();
            }
            return true;
        }

        /// <summary>
        /// Applys the changes.
        /// </summary>
        void IDesignerBase.ApplyChanges()
        {
            // Passing null for the member and both values reports a change to the whole component.
            this.RaiseComponentChanged(null, null, null);
        }

        /// <summary>
        /// Display the main designer form.
        /// </summary>
        protected virtual bool DisplayDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            DesignerFormBase designerForm = CreateDesignerForm(command, info);

            DialogResult rtn;
            // Uses the host's IUIService so the dialog is parented to the design environment, and
            // falls back to a plain modal dialog when the service is absent.
            IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
            if (uiService != null)
            {
                rtn = uiService.ShowDialog(designerForm);
            }
            else
            {
                rtn = designerForm.ShowDialog();
            }

            // Only OK counts as applied; any other result makes InvokeDesignerEditor cancel its
            // transaction.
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
                // null and the form gets null info.
                info = this as IProvideCollectionInfo;
            }

            return new DesignerFormBase(this, command, info);
        }

        protected void ShowAboutBox(object sender, EventArgs e)
        {
            // Components that do not implement the licensed-component interface get no About
            // dialog and no error.
            IUltraLicensedComponent component = this.Component as IUltraLicensedComponent;
            if (component != null)
            {
                using (AboutDialog dialog = new AboutDialog(component))
                {
                    dialog.ShowDialog();
                }
            }
        }

        #endregion // Design Time Editors

        #region Properties

        public override bool AllowResize
        {
            get
            {
                return true;
            }
        }

        #endregion // Properties

        #region Methods

        public override string GetDesignTimeHtml()
        {
            // For a FlatDataBoundControl the templates are cleared and instantiated again before
            // the base rendering; other components render unchanged.
            FlatDataBoundControl fc = this.Component as FlatDataBoundControl;
            if (fc != null)
            {
                fc.ClearTemplates();
                fc.EnsureTemplates();
            }
            string markup = base.GetDesignTimeHtml();
            return markup;
        }

        #endregion // Methods

        #region IDataSourceDesigner implementation

        /// <summary>
        /// Created on first read with no data source; GetDesignTimeDataSource later assigns its
        /// data.
        /// </summary>
        [NotifyParentProperty(true)]
        private DataSourceDesignerObject DataSourceDesignerObject
        {
            get
            {
                if (_dataSourceObject == null)
                {
                    _dataSourceObject = this.CreateDataSourceDesignerObject(null);
                }
                return _dataSourceObject;
            }
            set
            {
                _dataSourceObject = value;
            }
        }
        private DataSourceDesignerObject _dataSourceObject;
        /// <summary>
        /// Set to true when GetDesignTimeDataSource fills the cached object, and set back to false
        /// by InvalidateDesignerObject, which OnDataSourceChanged calls.
        /// </summary>
        private bool _dataSourceObjectValid;
        private bool _internalSchemaRefresh;

        protected void InvalidateDesignerObject()
        {
            _dataSourceObjectValid = false;
        }

        protected virtual DataSourceDesignerObject CreateDataSourceDesignerObject(Object dataSource)
        {
            // Subclasses can return a specialized designer object; the default wraps this designer
            // together with the given data source.
            return new DataSourceDesignerObject(this, dataSource);
        }

        protected override void OnDataSourceChanged(bool forceUpdateView)
        {
            // Marking the cache invalid first makes the next GetDesignTimeDataSource call read the
            // base data source again instead of reusing the old data.
            InvalidateDesignerObject();
            base.OnDataSourceChanged(forceUpdateView);
        }

        protected override IEnumerable GetSampleDataSource()
        {
            // Defers entirely to the base designer's sample data.
            return base.GetSampleDataSource();
        }

        protected bool InternalSchemaRefresh
        {
            get { return _internalSchemaRefresh; }
        }

        protected internal DataFieldCollection GetDataSourceSchema()
        {
            // Yields null when the design-time source is not a DataSourceDesignerObject; otherwise
            // the view is looked up by the designer's DataMember.
            DataSourceDesignerObject dataSource = (GetDesignTimeDataSource() as DataSourceDesignerObject);
            if (dataSource != null)
            {
                DataSourceDesignerObjectView dataSourceView = (dataSource.GetView(this.DataMember) as DataSourceDesignerObjectView);
                if (dataSourceView.DataAdapter != null)
                {
                    // The schema is returned only for a view with an adapter, after a select that
                    // uses the control's own select arguments; otherwise null results.
                    SelectFromDesignerObject(dataSourceView);
                    return dataSourceView.DataAdapter.Schema;
                }
            }

            return null;
        }

        protected void SelectFromDesignerObject(DataSourceDesignerObjectView dsView)
        {
            if (dsView.DataAdapter != null)
            {
                // The component is cast to IDataBoundControl to get its select arguments, so the
                // cast throws for a component that does not implement it.
                dsView.DataAdapter.Select(((IDataBoundControl)this.Component).CreateDataSourceSelectArguments());
            }
        }

        protected override System.Collections.IEnumerable GetDesignTimeDataSource()
        {
            // Issue #M186
            // We'll only update the DataSourceDesignerObject if it isn't there
            // yet or if we know it's invalid. This will avoid contacting the 
            // datasource unnecessarily.
            if ((_dataSourceObject == null ) || (!_dataSourceObjectValid))
            {
                // The base designer's design-time data is stored on the cached object, and the
                // flag keeps it current until the next invalidation.
                IEnumerable en = base.GetDesignTimeDataSource();
                this.DataSourceDesignerObject.DataSource = en;
                _dataSourceObjectValid = true;
            }
            if (_dataSourceObjectValid)
            {
                return this.DataSourceDesignerObject;
            }
            return null;

        }

        internal DataSourceDesignerObject GetDataSource()
        {
            // Returns the same cached object, creating an empty one if needed, without refreshing
            // its data.
            return this.DataSourceDesignerObject;
        }


        #region IDataSourceDesigner Members

        bool IDataSourceDesigner.CanConfigure
        {
            // None of the IDataSourceDesigner operations are available from this designer: every
            // property, method and event accessor throws NotSupportedException.
            get { throw new NotSupportedException(); }
        }

        bool IDataSourceDesigner.CanRefreshSchema
        {
            get { throw new NotSupportedException(); }
        }

        void IDataSourceDesigner.Configure()
        {
            throw new NotSupportedException();
        }

        event EventHandler IDataSourceDesigner.DataSourceChanged
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        DesignerDataSourceView IDataSourceDesigner.GetView(string viewName)
        {
            throw new NotSupportedException();
        }

        string[] IDataSourceDesigner.GetViewNames()
        {
            throw new NotSupportedException();
        }

        void IDataSourceDesigner.RefreshSchema(bool preferSilent)
        {
            throw new NotSupportedException();
        }

        void IDataSourceDesigner.ResumeDataSourceEvents()
        {
            throw new NotSupportedException();
        }

        event EventHandler IDataSourceDesigner.SchemaRefreshed
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        void IDataSourceDesigner.SuppressDataSourceEvents()
        {
            throw new NotSupportedException();
        }

        #endregion

        #endregion
    }
}
