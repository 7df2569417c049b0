/*
 * Two design-time views over HierarchicalDataSourceDesigner. The hierarchical view builds sample
 * tree data from the root data views, or from the single view named by Path. The flat view returns
 * the design-time data of the first root view. Both get rows by asking the owner for the designer
 * view of each data view's underlying data source control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.Design;
using Infragistics.Web.UI.Framework.Design;
using Infragistics.Web.UI.DataSourceControls;

namespace Infragistics.Web.UI.Design
{
    public class HierarchicalDesignerDataSourceView : DesignerHierarchicalDataSourceView
    {

        #region Member Variables

        private HierarchicalDataSourceDesigner _owner;

        #endregion

        #region Constructors

        public HierarchicalDesignerDataSourceView(
            HierarchicalDataSourceDesigner owner, string viewPath) : 
            base((IHierarchicalDataSourceDesigner)owner, viewPath)
        {
            _owner = owner;
        }

        #endregion

        /// <summary>
        /// A new schema object is built on every get. The result is null when the owner has no data
        /// source.
        /// </summary>
        public override IDataSourceSchema Schema
        {
            get
            {
                var ds = _owner.GetDesignTimeHierarchicalDataSource();
                if (ds == null)
                    return null;
                return new HierarchicalDataSchema(_owner, ds);
            }
        }

        /// <summary>
        /// A non-empty Path is treated as a data view ID and must exist, otherwise an exception is
        /// thrown. Each root view's rows come from its source's designer view, are narrowed to the
        /// view's DataMember by a DataSourceObject, and are wrapped with the view ID so that child
        /// levels can be resolved later.
        /// </summary>
        public override IHierarchicalEnumerable GetDesignTimeData(out bool isSampleData)
        {
            List<DataView> rootViews;
            var ds = _owner.GetDesignTimeHierarchicalDataSource();
            if (!String.IsNullOrEmpty(Path))
            {
                var pathView = ds.DataViews.FindByID(Path);
                if (pathView == null)
                    throw new Exception(String.Format("DataView {0} cannot be found in the DataViews collection of this datasource control.",
                        Path));
                rootViews = new List<DataView>(1);
                rootViews.Add(pathView);
            }
            else
                rootViews = ds.GetRootDataViews();

            WebHierarchicalEnumerable enumerable = new Infragistics.Web.UI.DataSourceControls.WebHierarchicalEnumerable();
            foreach (DataView dv in rootViews)
            {
                // Asks the source for at least three design-time rows per root view.
                var enumerator = _owner.GetDesignerView(dv.DataSourceID).GetDesignTimeData(
                    3, out isSampleData);
                Framework.Data.DataSourceObject dso = new Framework.Data.DataSourceObject(enumerator, dv.DataMember, String.Empty);
                var viewObject = dso.GetView() as Framework.Data.DataSourceObjectView;

                var recs = viewObject.DataAdapter.Select(DataSourceSelectArguments.Empty);
                foreach (Framework.Data.DataRecord rec in recs)
                    enumerable.Add(new DesignerHierarchyData(rec, dv.ID, ds, _owner));
            }
            // Always reports sample data, replacing whatever the inner calls returned. This also
            // makes sure the out value is set when there are no root views.
            isSampleData = true;
            return enumerable;
        }
    }

    public class HierarchicalDesignerFlatDataSourceView : DesignerDataSourceView
    {

        #region Member Variables

        private HierarchicalDataSourceDesigner _owner;

        #endregion

        #region Constructors

        public HierarchicalDesignerFlatDataSourceView(
            HierarchicalDataSourceDesigner owner, string viewName) : 
            base((IDataSourceDesigner)owner, viewName)
        {
            _owner = owner;
        }

        #endregion

        /// <summary>
        /// Exposes only the first view schema that HierarchicalDataSchema produces, or null when it
        /// produces none.
        /// </summary>
        public override IDataSourceViewSchema Schema
        {
            get
            {
                var ds = _owner.GetDesignTimeHierarchicalDataSource();
                if (ds == null)
                    return null;
                IDataSourceViewSchema[] viewSchemas = new HierarchicalDataSchema(_owner, ds).GetViews();
                if (viewSchemas != null && viewSchemas.Length > 0)
                    return viewSchemas[0];
                return null;
            }
        }

        /// <summary>
        /// Any failure, such as an empty root list (rootViews[0] throws) or a missing data source,
        /// falls back to the base class's generic sample data.
        /// </summary>
        public override IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
        {
            try
            {
                var ds = _owner.GetDesignTimeHierarchicalDataSource();
                List<DataView> rootViews = ds.GetRootDataViews();
                // return the first root view
                return _owner.GetDesignerView(rootViews[0].DataSourceID).GetDesignTimeData(
                    minimumRows, out isSampleData);
                
            }
            catch
            {
                return base.GetDesignTimeData(minimumRows, out isSampleData);
            }
        }
    }
}
