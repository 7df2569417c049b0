using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    #region Hierarchical Datagrid Grouped Columns TypeEditors
    /// <summary>
    /// Opens the grouped columns collection editor from the property grid for a GroupingSettings
    /// instance.
    /// </summary>
    public class GroupedColumnsItemCollectionTypeEditor : GridModalUITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

            // Assumes the edited instance is GroupingSettings. Any other type throws
            // InvalidCastException.
            GroupingSettings groupingSettings = (GroupingSettings)context.Instance;
            
            // Need to find the browsable object that owns this particular instance
            // refresh the property grid on changes, since the property could be a root property
            // then use the host.GetDesigner(browsableComponent) to refresh the ide

            IBand band = groupingSettings.Band;

            IComponent browsableComponent = null;
            WebHierarchicalDataGrid WHDG;

            // A child Band is resolved to its owning grid so the root grid's designer handles the
            // edit. Otherwise the band is the grid itself.
            if (band is Band)
            {
                WHDG = ((Band)band).Owner;
                browsableComponent = WHDG;
            }
            else
            {
                WHDG = (WebHierarchicalDataGrid)band;
                browsableComponent = (IComponent)band;
            }

            // If the context offers no host, the component's site container is tried first, then
            // the page's site container. Site is dereferenced here without a null check.
            if (host == null && typeof(IDesignerHost).IsAssignableFrom(browsableComponent.Site.Container.GetType()))
            {
                host = (IDesignerHost)browsableComponent.Site.Container;
            }
            else
            {
                if (host == null && WHDG.Page != null && WHDG.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(WHDG.Page.Site.Container.GetType()))
                {
                    host = (IDesignerHost)WHDG.Page.Site.Container;
                }
            }

            if (host != null)
            {
                // We need to get the same designer that we were loaded with. If our editor design is in
                // a nested controls collection (UserControl, GridTemplate, etc.) then we can't simply access
                // the host's Root component and get its designer. This would return only the top level
                // designer for the inner most composite control. 
                WebHierarchicalDataGridDesigner designer = host.GetDesigner(browsableComponent) as WebHierarchicalDataGridDesigner;
                // The info object is built before the designer null check, so its constructor can
                // set the Owner even when no editor is shown.
                GroupedColumnDesignerInfo itemInfo = new GroupedColumnDesignerInfo(groupingSettings, groupingSettings.GroupedColumns, designer);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, itemInfo);
            }
            // Returns null when no host or designer is found.
            return null;
        }
    }
    // This type editor handles the columnKey property for the hierarchical datagrid grouped columns
    public class GroupedColumnColumnKeyEditor : BaseColumnKeyEditor
    {
        private GroupedColumns _groupedColumns;
        #region Overridden Methods
      
        /// <summary>
        /// Reads the GroupedColumn two levels up the property grid item tree. The provider must be
        /// a GridItem at that depth, or this throws.
        /// </summary>
        protected override IBand ResolveBandFromProvider(IServiceProvider provider)
        {
            GridItem item = provider as GridItem;
            GroupedColumn col = (GroupedColumn)item.Parent.Parent.Value;
            if (col != null)
            {
                // Stores the owner collection for ValidateKey, so ResolveBandFromProvider must run
                // first.
                _groupedColumns = col.Owner;
                return col.Band;
            }
            return null;
        }
        protected override bool ValidateKey(string key)
        {
            // A key counts as valid only when the grouped columns collection already contains it.
            return this._groupedColumns.Contains(key);
        }
        protected override WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
        {
            // Returns null so only the band path is used to list keys.
            return null;
        }
        #endregion
    }
    // This type editor handles the hirarchical datagrid column setting collections
    public class GroupedColumnSettingCollectionTypeEditor : GridModalUITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

            GroupingSettings groupingSettings = (GroupingSettings)context.Instance;

            // Need to find the browsable object that owns this particular instance
            // refresh the property grid on changes, since the property could be a root property
            // then use the host.GetDesigner(browsableComponent) to refresh the ide

            IBand band = groupingSettings.Band;

            WebHierarchicalDataGrid WHDG;
            if (band is WebHierarchicalDataGrid)
            {
                WHDG = (WebHierarchicalDataGrid)band;
            }
            else
            {
                WHDG = ((Band)band).Owner;
            }

            IComponent browsableComponent = (IComponent)WHDG;

            if (host == null && typeof(IDesignerHost).IsAssignableFrom(browsableComponent.Site.Container.GetType()))
            {
                host = (IDesignerHost)browsableComponent.Site.Container;
            }
            else
            {
                if (host == null && WHDG.Page != null && WHDG.Page.Site != null && typeof(IDesignerHost).IsAssignableFrom(WHDG.Page.Site.Container.GetType()))
                {
                    host = (IDesignerHost)WHDG.Page.Site.Container;
                }
            }

            if (host != null)
            {
                // We need to get the same designer that we were loaded with. If our editor design is in
                // a nested controls collection (UserControl, GridTemplate, etc.) then we can't simply access
                // the host's Root component and get its designer. This would return only the top level
                // designer for the inner most composite control. 
                WebHierarchicalDataGridDesigner designer = browsableComponent == null ? null : host.GetDesigner(browsableComponent) as WebHierarchicalDataGridDesigner;
                WHDGColumnSettingDesignerInfo itemInfo = new WHDGColumnSettingDesignerInfo(band, ((IColumnSettings)groupingSettings).ColumnSettings, designer, ((IColumnSettings)groupingSettings).ItemName);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, itemInfo);
            }
            // Returns null when no host or designer is found.
            return null;
        }
    }
    #endregion
}
