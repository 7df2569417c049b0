/*
 * Opens a grid designer's item-collection editor for the column summaries of a summary row, and
 * supplies column-key lookup for column summary entries shown in a property grid. The collection
 * editor first tries the flat grid that the row belongs to. If there is none, it climbs owner
 * collections to find the hierarchical grid and its band. Either way it resolves a designer host,
 * asks that host for the grid's designer and passes a designer-info object to the designer's
 * EditItemCollection command, returning null when no host or matching designer turns up. The key
 * editor reaches the summary collection through the property-grid item and keeps it for later key
 * checks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using EnvDTE;
using Infragistics.Design.Ajax;
using Infragistics.Design.Designers;
using Infragistics.Design.Html;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.DesignWin.Support;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Shared.Design.Win;
using Infragistics.Web.UI.Shared.Design.Win.Utilities;
using Infragistics.Web.UI.Shared.Designers.Design.Win;
using Infragistics.Win.Misc;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Summary description for ColumnSummaryItemCollectionTypeEditor.
    /// </summary>
    public class ColumnSummaryItemCollectionTypeEditor : GridModalUITypeEditor
    {
        /// <summary>
        /// Edits the value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // The context may give no host; FindDesignerHost then falls back to the grid's or
            // page's site container.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            Infragistics.Web.UI.GridControls.SummaryRow obj = (Infragistics.Web.UI.GridControls.SummaryRow)context.Instance;
            IComponent underlyingObject = obj.Grid;
            // A row attached straight to a flat grid takes this branch; a row in a hierarchical
            // grid is reached only through its owner collection.
            if (obj.Grid != null)
            {
                host = FindDesignerHost(host, obj.Grid);
                if (host != null)
                {
                    WebDataGridDesigner designer = host.GetDesigner(underlyingObject) as WebDataGridDesigner;
                    ColumnSummaryDesignerInfo info = new Infragistics.Web.UI.Design.ColumnSummaryDesignerInfo(obj.Grid, obj.ColumnSummaries, designer);
                    // The info is built even when the designer lookup fails; only a
                    // WebDataGridDesigner gets the command, otherwise control falls through to
                    // return null.
                    if (designer != null)
                        return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
                }
            }
            else if (obj.OwnerCollection != null && obj.OwnerCollection.Owner != null)
            {
                //get owning grid
                WebHierarchicalDataGrid ownerGrid = null;
                Infragistics.Web.UI.GridControls.IBand ownerBand = null;
                // The climb starts at the row's own owner collection, and each pass looks at what
                // owns the current collection.
                var providerCollection = obj.OwnerCollection;
                // recurse up the object tree to find the owning grid
                while (ownerGrid == null && ownerBand == null)
                {
                    // The hierarchical grid also acts as the root band, so it fills both locals
                    // and ends the loop.
                    if (providerCollection.Owner as WebHierarchicalDataGrid != null)
                    {
                        ownerGrid = providerCollection.Owner as WebHierarchicalDataGrid;
                        ownerBand = ownerGrid;
                    }
                    else if (providerCollection.Owner as Band != null)
                    {
                        // A child band ends the loop too, and its Owner gives the grid it belongs
                        // to.
                        ownerBand = providerCollection.Owner as Band;
                        ownerGrid = (providerCollection.Owner as Band).Owner;
                    }
                    else
                    {
                        // Any other owner is taken to be a behavior, and the climb moves on to the
                        // collection that holds that behavior.
                        providerCollection = (providerCollection.Owner as GridBehavior).OwnerCollection;
                    }
                }
                underlyingObject = ownerGrid;

                host = FindDesignerHost(host, ownerGrid);
                if (host != null)
                {
                    WebHierarchicalDataGridDesigner designer = underlyingObject == null ? null : host.GetDesigner(underlyingObject) as WebHierarchicalDataGridDesigner;
                    // The band found by the climb is passed rather than the grid, so the editor
                    // works on the band that owns the row.
                    WHDGColumnSummaryDesignerInfo info = new Design.WHDGColumnSummaryDesignerInfo(ownerBand, obj.ColumnSummaries, designer);
                    if (designer != null)
                        return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the given host unchanged when there is one; otherwise it tries the control's own
        /// site container and then its page's site container, and returns null if neither
        /// implements IDesignerHost.
        /// </summary>
        private static IDesignerHost FindDesignerHost(IDesignerHost host, System.Web.UI.Control control)
        {
            if (host != null)
                return host;

            if (typeof(IDesignerHost).IsAssignableFrom(control.Site.Container.GetType()))
                return (IDesignerHost)control.Site.Container;

            if (control.Page != null && control.Page.Site != null
                && typeof(IDesignerHost).IsAssignableFrom(control.Page.Site.Container.GetType()))
                return (IDesignerHost)control.Page.Site.Container;

            return null;
        }

    }


	/// <summary>
	/// Custom UITypeEditor for the ColumnSummaryInfo Object
	/// </summary>
    public class ColumnSummaryColumnKeyEditor : BaseColumnKeyEditor
    {
        /// <summary>
        /// Both Resolve methods set this field and ValidateKey reads it, so a key check relies on
        /// one of them having run first.
        /// </summary>
        Infragistics.Web.UI.GridControls.ColumnSummaryInfoCollection _columnSummaries;

        protected override Infragistics.Web.UI.GridControls.WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
        {
            // The provider is taken as the property-grid item whose grandparent's value is the
            // ColumnSummaryInfo being edited.
            GridItem gridItem = provider as GridItem;
            var parentInfo = gridItem.Parent.Parent.Value as Infragistics.Web.UI.GridControls.ColumnSummaryInfo;
            _columnSummaries = parentInfo.OwnerCollection;
            return _columnSummaries.Grid;
        }

        protected override Infragistics.Web.UI.GridControls.IBand ResolveBandFromProvider(IServiceProvider provider)
        {
            GridItem gridItem = provider as GridItem;
            var parentInfo = gridItem.Parent.Parent.Value as Infragistics.Web.UI.GridControls.ColumnSummaryInfo;
            _columnSummaries = parentInfo.OwnerCollection;

            // With no owner collection there is no band to offer, so null is returned.
            if (_columnSummaries != null)
            {
                return _columnSummaries.Band;
            }

            return null;
        }

        protected override bool ValidateKey(string key)
        {
            // A key counts as valid only when the stored summary collection already contains it.
            return _columnSummaries.Contains(key);
        }

    }
}
