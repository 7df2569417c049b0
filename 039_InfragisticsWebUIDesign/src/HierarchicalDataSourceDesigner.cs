/*
 * Designer for a WebHierarchicalDataSource at design time. Callers pick a parent and child data
 * view with SetParentDataViewID and SetChildDataViewID, and these two IDs decide which relation
 * AddDataRelation, GetDataRelation*Columns and SetDataRelationColumns work on. Most edits to
 * DataViews and DataRelations end with ApplyChanges. Schema and sample-data lookups briefly point
 * the designer's DataSourceID at another data source control to reach that control's designer
 * view, then restore it. HierarchicalDataViewSchema reads and caches the fields of a single data
 * view through the same path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;

namespace Infragistics.Web.UI.Design
{
    public class HierarchicalDataSourceDesigner : HierarchicalDataSourceControlMainDesigner, IDataSourceDesigner, IProvideDesignerUIInfo, IHierarchicalSchemaProvider
    {
        #region Member Variables

        /// <summary>
        /// Set only in Initialize. Nearly every other member dereferences it, so Initialize must
        /// run before they do.
        /// </summary>
        private WebHierarchicalDataSource _dataSource;
        /// <summary>
        /// Parent and child IDs of the data views the designer UI is currently working on. They are
        /// stored as given and never checked against DataViews.
        /// </summary>
        private string _parentDataViewID;
        private string _childDataViewID;

        #endregion

        /// <summary>
        /// Explicit interface events forward to the events inherited from the base designer, so
        /// subscribers through either route share one invocation list.
        /// </summary>
        event EventHandler IDataSourceDesigner.DataSourceChanged
        {
            add
            {
                DataSourceChanged += value;
            }
            remove
            {
                DataSourceChanged -= value;
            }
        }

        event EventHandler IDataSourceDesigner.SchemaRefreshed
        {
            add
            {
                SchemaRefreshed += value;
            }
            remove
            {
                SchemaRefreshed -= value;
            }
        }

        /// <summary>
        /// The type check comes before base.Initialize, so a wrong component type throws
        /// ArgumentException and the base designer is never set up.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            _dataSource = component as WebHierarchicalDataSource;
            if (_dataSource == null)
                throw new ArgumentException(SR.GetString("WHDS_InitializeException"), "component");

            base.Initialize(component);
        }

        #region Public Properties

        /// <summary>
        /// A new collection holding one action list is built on every get, so no instance is shared
        /// between calls.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection panels = new DesignerActionListCollection();

                panels.Add(new HierarchicalDataSourceActionList(this));

                return panels;
            }
        }

        /// <summary>
        /// The parent is always the stored _parentDataViewID. The childDataViewID argument is used
        /// only when isSelfReferencing is false. A second relation with the same parent/child pair
        /// is refused with an exception before anything is added.
        /// </summary>
        public void AddDataRelation(string[] parentColumns, string[] childColumns, 
            string childDataViewID, bool isSelfReferencing)
        {
            if (string.IsNullOrEmpty(_parentDataViewID))
                throw new Exception(SR.GetString("UnableDetermineParentDataViewID"));

            var rel = new DataRelation();
            rel.ParentDataViewID = _parentDataViewID;
            rel.ParentColumns = parentColumns;
            // Example: with parent "Cust" and isSelfReferencing true, the relation is Cust→Cust
            // whatever childDataViewID says.
            rel.ChildDataViewID = isSelfReferencing ? _parentDataViewID : childDataViewID;
            rel.ChildColumns = childColumns;

            if (_dataSource.DataRelations.Find(rel.ParentDataViewID, rel.ChildDataViewID) != null)
            {
                if (isSelfReferencing)
                    throw new Exception(SR.GetString("SelfRefRelationAlreadyExists", rel.ParentDataViewID));
                else
                    throw new Exception(SR.GetString("ParentChildRelationAlreadyExists", rel.ParentDataViewID,
                        rel.ChildDataViewID));
            }

            _dataSource.DataRelations.Add(rel);
            ((IDesignerBase)this).ApplyChanges();
        }

        /// <summary>
        /// Returns null when no relation matches the stored parent/child IDs. The child-column
        /// getter below follows the same rule.
        /// </summary>
        public string[] GetDataRelationParentColumns()
        {
            DataRelation rel = GetActiveDataRelation();
            if (rel == null)
                return null;
            return rel.ParentColumns;
        }

        public string[] GetDataRelationChildColumns()
        {
            DataRelation rel = GetActiveDataRelation();
            if (rel == null)
                return null;
            return rel.ChildColumns;
        }

        /// <summary>
        /// Does nothing when there is no active relation. Otherwise both arrays are replaced as a
        /// whole rather than merged, and then the change is applied.
        /// </summary>
        public void SetDataRelationColumns(string[] newParentColumns, string[] newChildColumns)
        {
            DataRelation rel = GetActiveDataRelation();

            if (rel == null)
                return;

            rel.ParentColumns = newParentColumns;
            rel.ChildColumns = newChildColumns;
            ((IDesignerBase)this).ApplyChanges();
        }

        /// <summary>
        /// Linear scan that returns the first relation whose parent and child IDs both match. It
        /// returns null when either stored ID is null or empty.
        /// </summary>
        private DataRelation GetActiveDataRelation()
        {
            if (String.IsNullOrEmpty(_parentDataViewID) || String.IsNullOrEmpty(_childDataViewID))
                return null;

            foreach (DataRelation rel in _dataSource.DataRelations)
            {
                if (rel.ParentDataViewID == _parentDataViewID && rel.ChildDataViewID == _childDataViewID)
                    return rel;
            }

            return null;
        }

        /// <summary>
        /// Returns the generated ID so the caller can go on to select or relate the new view.
        /// </summary>
        public string AddDataView(string dataSourceID, string dataViewName)
        {
            var view = new DataView();
            view.ID = GenerateDataViewID(dataSourceID, dataViewName);
            view.DataSourceID = dataSourceID;
            view.DataMember = dataViewName;
            _dataSource.DataViews.Add(view);
            ((IDesignerBase)this).ApplyChanges();
            return view.ID;
        }

        /// <summary>
        /// Example: source "Src" and member "Orders" give "Src_Orders". If that ID is taken the
        /// result is "Src_Orders_1", then "Src_Orders_2", and so on. The counter is always added to
        /// the base ID, never to the previous candidate.
        /// </summary>
        internal string GenerateDataViewID(string dataSourceID, string dataViewName)
        {
            int count = 1;
            string origID = String.Format("{0}_{1}", dataSourceID, dataViewName);
            string id = origID;
            while (_dataSource.DataViews.FindByID(id) != null)
            {
                id = String.Format("{0}_{1}", origID, count);
                count++;
            }
            return id;
        }

        /// <summary>
        /// A null or empty ID is ignored. Removing the view and everything under it is left to the
        /// data source control.
        /// </summary>
        public void RemoveDataViewSubTree(string dataViewID, string parentDataViewID)
        {
            if (String.IsNullOrEmpty(dataViewID))
                return;
            _dataSource.RemoveDataViewSubTree(dataViewID, parentDataViewID);
            ((IDesignerBase)this).ApplyChanges();
        }

        /// <summary>
        /// The insert index is taken before the target is removed. Example: with [A,B,C], moving C
        /// before A gives moveIndex 0, then [A,B] after removal, then [C,A,B]. Nothing changes when
        /// the target is not found or moveIndex is negative.
        /// </summary>
        public void MoveDataView(string targetDataViewID, string moveBeforeDataViewID)
        {
            DataViewCollection views = _dataSource.DataViews;
            DataView target = views.FindByID(targetDataViewID);
            int moveIndex = views.IndexOf(views.FindByID(moveBeforeDataViewID));
            if (target == null || moveIndex < 0)
                return;

            views.Remove(target);
            views.DataViewInsert(moveIndex, target);

            ((IDesignerBase)this).ApplyChanges();
        }

        /// <summary>
        /// Same reordering as MoveDataView, but both relations are found by the shared
        /// parentDataViewID together with their own child ID.
        /// </summary>
        public void MoveDataRelation(string parentDataViewID, string targetDataViewID,
            string moveBeforeDataViewID)
        {
            DataRelationCollection rels = _dataSource.DataRelations;
            DataRelation target = rels.Find(parentDataViewID, targetDataViewID);
            int moveIndex = rels.IndexOf(rels.Find(parentDataViewID, moveBeforeDataViewID));
            if (target == null || moveIndex < 0)
                return;

            rels.Remove(target);
            rels.DataRelationInsert(moveIndex, target);

            ((IDesignerBase)this).ApplyChanges();
        }

        public void SetParentDataViewID(string id)
        {
            _parentDataViewID = id;
        }

        public void SetChildDataViewID(string id)
        {
            _childDataViewID = id;
        }

        public DataView GetParentDataView()
        {
            return _dataSource.DataViews.FindByID(_parentDataViewID);
        }

        public DataView GetChildDataView()
        {
            return _dataSource.DataViews.FindByID(_childDataViewID);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// DataSourceDesigner and DesignerView resolve through DataSourceID, so the ID is swapped
        /// in to query the other control's schema. The schema is refreshed with preferSilent true
        /// when that designer allows it. The finally block restores the original ID even when the
        /// refresh throws.
        /// </summary>
        public IDataSourceViewSchema GetDataSourceSchema(string dataSourceID)
        {
            var oldDataSourceID = this.DataSourceID;
            this.DataSourceID = dataSourceID;
            try
            {
                IDataSourceDesigner dsDesigner = this.DataSourceDesigner;
                if (dsDesigner.CanRefreshSchema)
                    dsDesigner.RefreshSchema(true);
                IDataSourceViewSchema schema = DesignerView.Schema;
                return schema;
            }
            finally
            {
                this.DataSourceID = oldDataSourceID;
            }
        }

        /// <summary>
        /// Uses the same DataSourceID swap as GetDataSourceSchema. The returned view was resolved
        /// while the requested ID was active, and it is kept after the restore.
        /// </summary>
        public DesignerDataSourceView GetDesignerView(string dataSourceID)
        {
            var oldDataSourceID = this.DataSourceID;
            this.DataSourceID = dataSourceID;
            DesignerDataSourceView idv = DesignerView;
            this.DataSourceID = oldDataSourceID;
            return idv;
        }

        public override string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return base.GetDesignTimeHtml(regions);
        }

        /// <summary>
        /// A new view object is created for each call, and the path is passed through unchanged.
        /// </summary>
        public override DesignerHierarchicalDataSourceView GetView(string viewPath)
        {
            return new HierarchicalDesignerDataSourceView(this, viewPath);
        }

        #endregion

        #region Internal Methods

        internal Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource GetDesignTimeHierarchicalDataSource()
        {
            return _dataSource;
        }

        /// <summary>
        /// Returns null when there is no data source or it has no view for the path. Otherwise it
        /// returns the view's Select result.
        /// </summary>
        internal IHierarchicalEnumerable GetHierarchicalRuntimeEnumerable(string path)
        {
            var ds = GetDesignTimeHierarchicalDataSource();
            if (ds == null)
                return null;

            HierarchicalDataSourceView view = ((IHierarchicalDataSource)ds).GetHierarchicalView(path);
            if (view == null)
                return null;

            return view.Select();
        }

        /// <summary>
        /// The direct cast throws if GetView returns a different view type. An empty ICollection is
        /// reported as null, but an enumerable that is not an ICollection is returned as is, even
        /// when it is empty.
        /// </summary>
        internal IEnumerable GetRuntimeEnumerable(string listName)
        {
            var ds = GetDesignTimeHierarchicalDataSource();
            if (ds == null)
                return null;

            var view = (WebHierarchicalFlatDataSourceView)((IDataSource)ds).GetView(listName);
            if (view == null)
                return null;

            var data = view.Select(System.Web.UI.DataSourceSelectArguments.Empty);
            ICollection col = data as ICollection;
            if (col != null && col.Count == 0)
                return null;
            else
                return data;
        }

        internal WebHierarchicalDataSource HierarchicalDataSource
        {
            get
            {
                return _dataSource;
            }
        }

        #endregion

        #region IDataSourceDesigner Members

        // I have to implement this IDataSourceDesigner method becuase the interface requires it
        DesignerDataSourceView IDataSourceDesigner.GetView(string viewName)
        {
            return new HierarchicalDesignerFlatDataSourceView(this, viewName);
        }

        /// <summary>
        /// Reports no flat view names. The explicit IDataSourceDesigner.GetView above still answers
        /// any name it is given.
        /// </summary>
        public string[] GetViewNames()
        {
            return new string[0];
        }

        /// <summary>
        /// base.CreateDataSource may store a new DataSourceID on the control. Its value is captured
        /// and the old ID is put back, so the hierarchical control keeps its own DataSourceID. When
        /// the ID changed, the new ID is returned and can seed a "&lt;newID&gt;_DefaultView" data
        /// view. This adds the view without calling ApplyChanges. When the ID did not change, the
        /// result is an empty string.
        /// </summary>
        public string CreateDataSource(bool createDataView)
        {
            string oldDataSourceID = ((BaseDataBoundControl)_dataSource).DataSourceID;
            base.CreateDataSource();
            string newDataSourceID = ((BaseDataBoundControl)_dataSource).DataSourceID;
            ((BaseDataBoundControl)_dataSource).DataSourceID = oldDataSourceID;
            if (newDataSourceID != oldDataSourceID)
            {
                if (createDataView)
                {
                    var view = new DataView();
                    view.ID = GenerateDataViewID(newDataSourceID, "DefaultView");
                    view.DataSourceID = newDataSourceID;
                    _dataSource.DataViews.Add(view);
                }
                return newDataSourceID;
            }
            return string.Empty;
        }

        public string Key
        {
            get
            {
                return "";
            }
        }

        public Size Size
        {
            get
            {
                return Size.Empty;
            }
        }

        public Point Location
        {
            get
            {
                return Point.Empty;
            }
        }

        #endregion

        #region IBlockDesigner Members

        public string Caption
        {
            get
            {
                return SR.GetString("EditWHDS");
            }
        }

        public string ComponentName
        {
            get
            {
                return "WebHierarchicalDataSource";
            }
        }

        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Because the Configure smart-tag item and IDataSourceDesigner.Configure both route here,
        /// each of them opens the relations dialog.
        /// </summary>
        public override void Configure()
        {
            // configure doesn't really perform much intesting functionality
            // let's just invoke the OnCreateRelationsClick
            OnCreateRelationsClick(this, null);
        }

        /// <summary>
        /// preferSilent is not used. Both notifications are raised between SuppressDataSourceEvents
        /// and ResumeDataSourceEvents, and the finally block keeps that pair balanced even if a
        /// handler throws.
        /// </summary>
        public override void RefreshSchema(bool preferSilent)
        {
            try
            {
                SuppressDataSourceEvents();
                OnDataSourceChanged(EventArgs.Empty);
                OnSchemaRefreshed(EventArgs.Empty);
            }
            finally
            {
                ResumeDataSourceEvents();
            }
        }

        /// <summary>
        /// The explicit interface members below only forward to the public overrides, so both
        /// routes behave the same.
        /// </summary>
        void IDataSourceDesigner.Configure()
        {
            Configure();
        }

        void IDataSourceDesigner.RefreshSchema(bool preferSilent)
        {
            RefreshSchema(preferSilent);
        }

        void IDataSourceDesigner.ResumeDataSourceEvents()
        {
            ResumeDataSourceEvents();
        }

        void IDataSourceDesigner.SuppressDataSourceEvents()
        {
            SuppressDataSourceEvents();
        }

        public override bool CanConfigure
        {
            get { return true; }
        }

        public override bool CanRefreshSchema
        {
            get { return true; }
        }

        bool IDataSourceDesigner.CanConfigure
        {
            get { return this.CanConfigure; }
        }

        bool IDataSourceDesigner.CanRefreshSchema
        {
            get { return this.CanRefreshSchema; }
        }

        /// <summary>
        /// dataMember is looked up as a data view ID, not as a member of the underlying source. The
        /// result is null when no view has that ID.
        /// </summary>
        public Framework.Data.DataFieldCollection GetViewSchema(string dataMember)
        {
            var dataView = _dataSource.DataViews.FindByID(dataMember);
            if (dataView != null)
                return GetDataViewFields(dataView);
            return null;
        }

        public List<IHierarchicalSchemaView> GetHierarchicalSchema(int maxDepth)
        {
            // this just delegates the request to the datasource control, since that is where the
            // actual schema generation works was implemented
            return _dataSource.GetHierarchicalSchema(maxDepth,
                // pass in a delegate for the GetDataViewFields method, since the datasource
                // doesn't have the public methods to get everything it needs
                new WebHierarchicalDataSource.GetDataViewFieldsHandler(GetDataViewFields));
        }

        /// <summary>
        /// Only the view's DataSourceID is used, so every view on the same data source control gets
        /// the same field list whatever its DataMember is. Each schema field is converted into a
        /// DataField that keeps only its name and type.
        /// </summary>
        private Framework.Data.DataFieldCollection GetDataViewFields(DataView dataView)
        {
            Framework.Data.DataFieldCollection fields 
                = new Framework.Data.DataFieldCollection();

            IDataSourceViewSchema mySchema = GetDataSourceSchema(dataView.DataSourceID);

            
            foreach(IDataSourceFieldSchema mySchemaField in mySchema.GetFields())
            {
                var myDataField 
                    = new Framework.Data.DataField(mySchemaField.Name, mySchemaField.DataType, null, false);
                fields.Add(myDataField);
            }
            return fields;
        }


        #endregion

        /// <summary>
        /// DesignerActionMethodItem calls its target method by name on this list. The names
        /// "Configure", "RefreshSchema" and "ShowAboutBox" must therefore stay matched to the
        /// public methods below.
        /// </summary>
        internal class HierarchicalDataSourceActionList : DesignerActionList
        {
            private HierarchicalDataSourceDesigner _designer;

            public HierarchicalDataSourceActionList(HierarchicalDataSourceDesigner designer) : base(designer.Component)
            {
                _designer = designer;
            }


            /// <summary>
            /// Configure is also registered as a designer verb (last argument true), while
            /// RefreshSchema appears only in the smart-tag panel. The About item has no category
            /// and is always added.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                if (_designer.CanConfigure)
                {
                    var actionMethod = new DesignerActionMethodItem(this, "Configure", SR.GetString("SmartTag_ConfigureDataSource"),
                        SR.GetString("DataSourceDesigner_DataActionGroup"),
                         SR.GetString("SmartTag_ConfigureDataSource_Desc"),
                        true);
                    actionMethod.AllowAssociate = true;
                    items.Add(actionMethod);
                }

                if (_designer.CanRefreshSchema)
                {
                    var actionMethod = new DesignerActionMethodItem(this, "RefreshSchema", SR.GetString("SmartTag_RefreshSchema"),
                        SR.GetString("DataSourceDesigner_DataActionGroup"),
                        SR.GetString("SmartTag_RefreshSchema_Desc"),
                        false);
                    actionMethod.AllowAssociate = true;
                    items.Add(actionMethod);
                }

                items.Add(new DesignerActionMethodItem(this, "ShowAboutBox",
                    Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_About,
                    "Description Text"));


                return items;
            }

            public void OnCreateRelationsClick()
            {
                _designer.OnCreateRelationsClick(this, null);
            }

            public void ShowAboutBox()
            {
                _designer.ShowAboutBox(this, null);
            }

            public void Configure()
            {
                _designer.Configure();
            }

            public void RefreshSchema()
            {
                _designer.RefreshSchema(false);
            }
        }

    }

    /// <summary>
    /// Schema for one data view, named by the view's ID. It reports no children, and it loads
    /// fields on demand through the owner designer.
    /// </summary>
    internal sealed class HierarchicalDataViewSchema : IDataSourceViewSchema
    {

        private HierarchicalDataSourceDesigner _owner;
        private DataView _dataView;
        private IDataSourceFieldSchema[] _fieldSchemas;
        private string _name;

        public HierarchicalDataViewSchema(HierarchicalDataSourceDesigner owner, DataView dataView)
        {
            _owner = owner;
            _dataView = dataView;
            _name = dataView.ID;
        }

        #region IDataSourceViewSchema Members

        public string Name
        {
            get 
            {
                return _name;
            }
        }

        public IDataSourceViewSchema[] GetChildren()
        {
            return null;
        }

        /// <summary>
        /// The first successful lookup is cached. A lookup that throws returns an empty array
        /// without caching it, so the next call tries again.
        /// </summary>
        public IDataSourceFieldSchema[] GetFields()
        {
            if (_fieldSchemas == null)
            {
                try
                {
                    _fieldSchemas = _owner.GetDataSourceSchema(_dataView.DataSourceID).GetFields();
                }
                catch
                {
                    return new IDataSourceFieldSchema[0];
                }
            }
            return _fieldSchemas;
        }

        #endregion
    }

}
