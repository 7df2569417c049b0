using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.DataSourceControls;
using System.Web.UI;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Implements a hierarchy data item designed for displaying, in the Visual Studio designer, the data within a IHierarchicalEnumerator object within a hierarchy.
	/// </summary>
	public class DesignerHierarchyData : WebHierarchyData
	{
        /// <summary>
        /// Child records are fetched through this designer's design-time views rather than through
        /// live data.
        /// </summary>
        private HierarchicalDataSourceDesigner _ownerDesigner;
        
        /// <summary>
        /// Constructor for DesignerHierarchyData.
        /// </summary>
        /// <param name="dataRecord">A DataRecord that provides properties to wrap the source DataRecord.</param>
        /// <param name="viewId">The ViewId for this DesignerHierarchyData's DataView.</param>
        /// <param name="ownerDataSource">The WebHierarchicalDataSource that owns this DesignerHierarchyData.</param>
        /// <param name="ownerDesigner">The HierarchicalDataSourceDesigner for the ownerDataSource.</param>
        public DesignerHierarchyData(
            DataRecord dataRecord, 
            string viewId, 
            WebHierarchicalDataSource ownerDataSource,
            HierarchicalDataSourceDesigner ownerDesigner)
            : base(dataRecord, viewId, ownerDataSource)
		{
            this._ownerDesigner = ownerDesigner;
		}

        #region Base Class Overrides

        /// <summary>
        /// Specifies whether the item has child items to iterate through in the hierarchical data iteration process.
        /// </summary>
        public override bool HasChildren
        {
            // Self-referencing relations are ignored here and in GetChildren, so a view related to
            // itself cannot expand endlessly in the designer.
            get
            {
                //Only check for child relations that are not self-referencing,
                // to prevent infinite loop hierarchies.
                return (base.Relations.Find((DataRelation dr) => { return dr.IsSelfReferencing == false; }) != null);
            }
        }

        /// <summary>
        /// Returns a IHierarchicalEnumerable that enumerates all of the child objects of this item.
        /// </summary>
        /// <returns>A IHierarchicalEnumerable that enumerates all of the child objects of this item.</returns>
        public override IHierarchicalEnumerable GetChildren()
        {
            WebHierarchicalEnumerable children = new WebHierarchicalEnumerable();

            //Iterate WebHierarchyData.Relations
			foreach (DataRelation dataRelation in base.Relations)
            {
                if (dataRelation.IsSelfReferencing == false)
                {
                    // Every non-self relation must name a view in the owner's DataViews. A missing
                    // one throws instead of being skipped.
                    DataView childView = base.OwnerDataSource.DataViews.FindByID(dataRelation.ChildDataViewID);
                    if (childView == null)
                    {
                        throw new Exception( string.Format( "DataView {0} cannot be found in the DataViews collection of this datasource control.",dataRelation.ChildDataViewID ) );
                    }
                    bool isParameterized;

                    //Obtain the design-time data for the childView.DataSourceID
                    
                    IEnumerable designTimeData = this._ownerDesigner.GetDesignerView( childView.DataSourceID).GetDesignTimeData( 3, out isParameterized );
                    
                    // Create DataSourceObject
					DataSourceObject designTimeObject = new DataSourceObject(designTimeData, childView.DataMember, string.Empty);

                    // Create View on Object
                    DataSourceObjectView doView = designTimeObject.GetView() as DataSourceObjectView;

                    // GetDesignTimeData from View
                    DataRecordCollection childrenDR = doView.DataAdapter.Select(System.Web.UI.DataSourceSelectArguments.Empty);
                    // A null selection adds no children. The enumerable returned is then simply
                    // empty, never null.
                    if (childrenDR != null)
                    {
                        foreach (DataRecord record in childrenDR)
                        {
                            // Each child wraps the same owner data source and designer, so
                            // grandchildren resolve the same way.
                            children.Add(new DesignerHierarchyData(record, dataRelation.ChildDataViewID, base.OwnerDataSource, this._ownerDesigner));
                        }
                    }
                }
            }

            return children;
        }
        #endregion
	}
}
