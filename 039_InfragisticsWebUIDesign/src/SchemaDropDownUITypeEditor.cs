using System;
using System.Linq;

using System.ComponentModel;
using Infragistics.Web.UI.GridControls;
using System.Drawing.Design;
using System.Collections;
using System.ComponentModel.Design;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Creates a drop-down list of grid column datafields for the PrimaryKeys and ColumnKeys UI Type Editor
    /// </summary>
    internal class SchemaDropDownUITypeEditor : DropDownUITypeEditor
    {
        /// <summary>
        /// Cached by each EditValue call so that ProvideItemList, which takes no arguments, can
        /// reach the designer; it stays null when no designer host is available.
        /// </summary>
        private PropertyDescriptor _property;
        private WebDataGridDesigner _gridDesigner;

        /// <summary>
        /// Creates an instance of the SchemaDropDownUITypeEditor.
        /// </summary>
        public SchemaDropDownUITypeEditor()
        {
        }

        #region EditValue Override

        /// <summary>
        /// Gets the grid designer from the design-time services, then returns the results of the base editor.
        /// </summary>
        /// <param name="context">Design-time context.</param>
        /// <param name="provider">Service provider for the context.</param>
        /// <param name="value">Current PrimaryKeys and ColumnKeys values.</param>
        /// <returns>Results of the editor.</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            _property = context.PropertyDescriptor;

            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

            IComponent comp = (IComponent)context.Instance;

            if (null != host)
            {
                // The designer is looked up for the edited component; it becomes null if that
                // designer is not a WebDataGridDesigner.
                _gridDesigner = host.GetDesigner(comp) as WebDataGridDesigner;
            }


            // The base editor shows the drop-down, which is filled by ProvideItemList.
            return base.EditValue(context, provider, value);
        }

        #endregion // EditValue Override

        #region ProvideItemList Method

        /// <summary>
        /// Creates a collection of grid column names for the dropdown editor.
        /// </summary>
        /// <returns>An ArrayList containing the column names.</returns>
        protected override System.Collections.ArrayList ProvideItemList()
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList(2);

            WebDataGrid grid = Instance as WebDataGrid;

            if (null != _gridDesigner)
            {
                // Data source schema takes priority, but only when it is real: null, sample-data
                // or empty schemas fall through to the bound columns below.
                Infragistics.Web.UI.Framework.Data.DataFieldCollection fields = _gridDesigner.GetDataSourceSchema();

                if( null != fields && !_gridDesigner.IsSampleData(fields) && fields.Count > 0 )
                {
                    foreach (Infragistics.Web.UI.Framework.Data.DataField df in fields)
                    {
                        list.Add(df.Name);
                    }

                    // Returns here so schema names are never mixed with column names.
                    return list;
                }
            }

            // Fallback path, also taken when no grid designer was found; if Instance is not a
            // WebDataGrid, the list is returned empty.
            if (null != grid)
            {
                foreach (GridField col in grid.Columns)
                {
                    if (col is BoundDataField)
                    {
                        BoundDataField bf = col as BoundDataField;
                        // Bound fields with no data field name are skipped, so blank entries never
                        // appear in the drop-down.
                        if (!string.IsNullOrEmpty(bf.DataFieldName))
                        {
                            list.Add(bf.DataFieldName);
                        }
                    }
                }
            }

            return list;
        }

        #endregion // ProvideItemList Method
    }
}
