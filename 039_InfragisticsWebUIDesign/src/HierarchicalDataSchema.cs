using Infragistics.Web.UI.DataSourceControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Implements a design-time data source schema on behalf of a data source control.
	/// </summary>
    public sealed class HierarchicalDataSchema : System.Web.UI.Design.IDataSourceSchema
    {
        #region Members

        private HierarchicalDataSourceDesigner _owner;
        private System.Web.UI.Design.IDataSourceViewSchema[] _viewSchemas;
        private WebHierarchicalDataSource _dataSource;

        #endregion //Members

        #region Constructor

        /// <summary>
        /// Constructor for HierarchicalDataSchema.
        /// </summary>
        /// <param name="owner">HierarchicalDataSourceDesigner object this schema is associated to.</param>
        /// <param name="dataSource">WebHierarchicalDataSource object this schema is associated to.</param>
        public HierarchicalDataSchema(HierarchicalDataSourceDesigner owner, WebHierarchicalDataSource dataSource)
        {
            this._owner = owner;
            this._dataSource = dataSource;
        }

        #endregion //Constructor

        #region GetViews

        /// <summary>
        /// Returns a collection of DataViewSchema design-time schemas that are provided by the data source control.
        /// </summary>
        /// <returns>A collection of IDataSourceViewSchema objects.</returns>
        public System.Web.UI.Design.IDataSourceViewSchema[] GetViews() 
        {
            // The schemas are built once and cached. Views added or removed later are not
            // reflected, because the array length is fixed to the count at the first call.
            if (this._viewSchemas == null)
            {
                this._viewSchemas = new System.Web.UI.Design.IDataSourceViewSchema[this._dataSource.DataViews.Count];
                for (int i = 0; i < this._viewSchemas.Length; i++)
                {
                    DataView view = this._dataSource.DataViews[i];
                    // Each schema wraps the view at the same index, so the order matches the
                    // DataViews collection.
                    this._viewSchemas[i] = new HierarchicalDataViewSchema(this._owner, view);
                }
            }
            return this._viewSchemas;
        }

        #endregion //GetViews
    }
}
