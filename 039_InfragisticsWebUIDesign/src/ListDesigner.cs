using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Designer for list controls. It copies the refreshed data-source schema onto the control's
    /// item binding.
    /// </summary>
    public class ListDesigner : FlatDataBoundControlDesigner
    {
        #region Constructor

        public ListDesigner()
        {
        }

        #endregion

        #region Methods
        private System.Web.UI.Design.IDataSourceViewSchema GetDataSourceSchema()
        {
            System.Web.UI.Design.DesignerDataSourceView designerView = this.DesignerView;
            if (designerView != null)
            {
                return designerView.Schema;
            }
            return null;
        }

        // We also use this method only to set the designer schema and ignore the grid columns.
        protected override void OnSchemaRefreshed()
        {
            // Raise a transacted change for the SchemaRefreshedCallback
            InvokeTransactedChange(this.Component, new System.Web.UI.Design.TransactedChangeCallback(SchemaRefreshedCallback), null, "SchemaRefreshedTransaction");

            // Refresh the design time HTML
            this.UpdateDesignTimeHtml();
        }

        private bool SchemaRefreshedCallback(object context)
        {
            System.Web.UI.Design.IDataSourceViewSchema schema = GetDataSourceSchema();
            // The schema is stored only when the control is bound through DataSourceID. A
            // DataSource object set in code leaves the binding untouched.
            if (DataSourceID.Length > 0 && schema != null)
            {
                // Save off the datasource schema on the databindingmgr's DataSourceViewSchema property
                DataBinding dataBinding = ((ListControl)Component).ItemBinding;
                ((System.Web.UI.IDataSourceViewSchemaAccessor)dataBinding).DataSourceViewSchema = schema;
            }

            return true;
        }
        #endregion
    }
}
