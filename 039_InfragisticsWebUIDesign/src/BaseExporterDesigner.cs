/*
 * Gives exporter controls their design-time behavior. It accepts only components that derive from
 * BaseExporter and shows them as a placeholder on the design surface. It also adds a smart-tag
 * panel through a nested action list. That list exposes three exporter properties and an About
 * command. The property wrappers read and write through TypeDescriptor rather than touching the
 * control directly. The About command is routed back to the designer's inherited ShowAboutBox,
 * which is why the action list keeps a reference to the designer that created it.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;

using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.Framework.Design;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// The designer class for the exporter controls.
    /// A simple placeholder control is what
    /// is shown at design-time.
    /// </summary>
    public class BaseExporterDesigner : DesignerBase
    {
        #region Variables

        /// <summary>
        /// Holds the component cast to BaseExporter, set in Initialize; once Initialize returns it
        /// is non-null, because any other component type throws first.
        /// </summary>
        private BaseExporter _excelExporter;

        #endregion //Variables


        #region Methods

        #region Overriden Methods

        public override void Initialize(IComponent component)
        {
            // Casting with "as" turns a wrong component type into null, so it can be reported as
            // an ArgumentException naming the required base type before the base designer is
            // initialized with it.
            _excelExporter = component as BaseExporter;
            if (_excelExporter == null)
            {
                throw new ArgumentException(string.Format("Component must be derived from {0} control", typeof(BaseExporter).Name), "component");
            }

            base.Initialize(component);
        }

        public override string GetDesignTimeHtml()
        {
            // The exporter has no visual output of its own, so the designer shows the generic
            // placeholder markup instead of rendering the control.
            return this.CreatePlaceHolderDesignTimeHtml();
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection actionLists = new DesignerActionListCollection();
                // Inherited lists are added first, so the exporter panel comes after them; a fresh
                // collection is built on every read of this property.
                actionLists.AddRange(base.ActionLists);
                actionLists.Add(new ExcelExporterDesignerActionList(this));
                return actionLists;
            }
        }
        #endregion //Overriden Methods

        #region ExcelExporter Designer ActionList


        // DesignerActionList derived class which contains the actual actions on the
        // control and decides the order they appear in
        internal class ExcelExporterDesignerActionList : DesignerActionList
        {
            private BaseExporterDesigner _designer;

            public ExcelExporterDesignerActionList(BaseExporterDesigner designer)
                : base(designer.Component)
            {
                this._designer = designer;
            }

            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                // All three property items share this one localized category so they are grouped
                // together in the panel.
                string category = SR.GetString("Category_Properties");

                // The first argument must match the name of a public property on this action list,
                // because the panel binds the item to that property by name.
                items.Add(new DesignerActionPropertyItem("DownloadName", SR.GetString("DownloadName"), category, SR.GetString("DownoadNameDescription")));
                items.Add(new DesignerActionPropertyItem("DataExportMode", SR.GetString("DataExportMode"), category, SR.GetString("DataExportModeDescription")));
                items.Add(new DesignerActionPropertyItem("ExportMode", SR.GetString("ExportMode"), category, SR.GetString("ExportModeDescription")));
                // The member name "ShowAboutBox" is looked up on this action list, so the public
                // wrapper below must keep exactly that name.
                items.Add(new DesignerActionMethodItem(this, "ShowAboutBox", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_About,
                                                "Description Text"));

                return items;
            }

            public void ShowAboutBox()
            {
                // Forwards to the designer's protected ShowAboutBox, which the nested class can
                // reach because it is declared inside the designer; that method does not use the
                // sender or event arguments.
                _designer.ShowAboutBox(this, null);
            }

            public string DownloadName
            {
                // Reading and writing through the property descriptor, instead of casting the
                // component, routes the change through the component model, so the host's
                // component-change notifications are raised when the value is set.
                get { return (string)(TypeDescriptor.GetProperties(Component))["DownloadName"].GetValue(Component); }
                set { (TypeDescriptor.GetProperties(Component))["DownloadName"].SetValue(Component, value); }
            }

            public DataExportMode DataExportMode
            {
                get { return (DataExportMode)(TypeDescriptor.GetProperties(Component))["DataExportMode"].GetValue(Component); }
                set { (TypeDescriptor.GetProperties(Component))["DataExportMode"].SetValue(Component, value); }
            }

            public ExportMode ExportMode
            {
                get { return (ExportMode)(TypeDescriptor.GetProperties(Component))["ExportMode"].GetValue(Component); }
                set { (TypeDescriptor.GetProperties(Component))["ExportMode"].SetValue(Component, value); }
            }
        }

        #endregion
        #endregion //Methods
    }
}
