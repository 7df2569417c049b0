/*
 * Supplies design-time support for the exporter component. GetDesignTimeHtml draws it as a fixed
 * 46 by 10 pixel image placeholder, and the Verbs getter hides the inherited QuickDesign verb.
 * ActionLists exposes a smart-tag list with three editable properties, built once and cached. The
 * nested list reads each property straight from the component and falls back to a default when the
 * component is not an UltraWebGridExcelExporter. It writes each value through TypeDescriptor
 * rather than by direct assignment.
 */
#region Using directives            

using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.WebUI.UltraWebGrid.ExcelExport;
using Infragistics.WebUI.Design;

#endregion // Using directives

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport.Design
{
    public class ExcelExporterDesigner : DesignerBase
    {
        /// <summary>
        /// Stays null until ActionLists is first read, then holds the same collection for the life
        /// of this designer.
        /// </summary>
        private DesignerActionListCollection actionLists;

        public ExcelExporterDesigner()
        {
        }

        public override string GetDesignTimeHtml()
        {

            // The image name matches AssemblyRef.ExcelExporterImage. The component must be a
            // Control for this cast to succeed.
            IProvideDesignTimeHtml r = 
                 new NonVisualDesignTimeRenderer("Infragistics.WebUI.UltraWebGrid.ExcelExport.UltraWebGridExcelExporter.jpg",
                    (Control)this.Component, Unit.Pixel(46),Unit.Pixel(10),null);
            return r.GetDesignTimeHtml();
        }

        #region Verbs

        public override DesignerVerbCollection Verbs
        {
            get
            {
                // The base collection is returned unchanged; QuickDesign is suppressed only
                // through its Enabled and Visible flags.
                DesignerVerbCollection verbs = base.Verbs;

                // hide the unnecessary QuickDesign action
                this.QuickDesignVerb.Enabled = false;
                this.QuickDesignVerb.Visible = false;
                
                return verbs;
            }
        }

        #endregion // Verbs

        #region DesignerActionList

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (this.actionLists == null)
                {
                    // The single action list is bound to this.Component when it is built and is
                    // never rebuilt afterwards.
                    this.actionLists = new DesignerActionListCollection(new DesignerActionList[]
						{
							new UltraWebGridExcelExporterActionList(this.Component)
						});
                }

                return this.actionLists;
            }
        }
        

        /// <summary>
        /// ActionList for UltraWebGridExcelExporter designer
        /// </summary>
        internal class UltraWebGridExcelExporterActionList : DesignerBaseDesignerActionList
        {
            #region Member variables

            private UltraWebGridExcelExporter excelExporter;
            #endregion //Member variables			

            #region Constructors

            /// <summary>
            /// The exporter is not resolved here; the ExcelExporter property looks it up from
            /// Component on each access.
            /// </summary>
            public UltraWebGridExcelExporterActionList(IComponent component)
                : base(component, null)
            {
            }
            #endregion //Constructors

            #region Base class overrides

            #region GetSortedActionItems
            /// <summary>
            /// Each first argument must match a public property name on this class, as the item is
            /// tied to that property by name. The captions come from SR, which returns an empty
            /// string for a missing key.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection actionItems = new DesignerActionItemCollection();

                actionItems.Add(new DesignerActionPropertyItem("ExportMode", SR.GetString("SmartTag_ExportMode")));
                actionItems.Add(new DesignerActionPropertyItem("DownloadName", SR.GetString("SmartTag_DownloadName")));
                actionItems.Add(new DesignerActionPropertyItem("WorksheetName", SR.GetString("SmartTag_WorksheetName")));

                return actionItems;
            }

            #endregion //GetSortedActionItems

            #endregion // Base class overrides
			
            #region Properties

            public ExportMode ExportMode
            {
                get
                {
                    // When Component is not an exporter, the smart tag shows Download instead of
                    // failing.
                    if (ExcelExporter == null)
                        return Infragistics.WebUI.UltraWebGrid.ExcelExport.ExportMode.Download;
                    return ExcelExporter.ExportMode;
                }

                set
                {
                    // The write goes through the component's property descriptor. With no
                    // exporter, the value is silently dropped.
                    if (ExcelExporter != null)
                        TypeDescriptor.GetProperties(ExcelExporter)["ExportMode"].SetValue(ExcelExporter, value);
                }
            }

            public string DownloadName
            {
                get
                {
                    // Empty string when there is no exporter to read from.
                    if (ExcelExporter == null)
                        return string.Empty;
                    return ExcelExporter.DownloadName;
                }

                set
                {
                    if (ExcelExporter != null)
                        TypeDescriptor.GetProperties(ExcelExporter)["DownloadName"].SetValue(ExcelExporter, value);
                }
            }

            public string WorksheetName
            {
                get
                {
                    if (ExcelExporter == null)
                        return string.Empty;
                    return ExcelExporter.WorksheetName;
                }

                set
                {
                    if (ExcelExporter != null)
                        TypeDescriptor.GetProperties(ExcelExporter)["WorksheetName"].SetValue(ExcelExporter, value);
                }
            }

            // disable the load presets and quickdesign options
            protected override bool EnableLoadPresets
            {
                get
                {
                    return false;
                }
            }

            protected override bool EnableQuickDesign
            {
                get
                {
                    return false;
                }
            }

            #endregion // Properties

            /// <summary>
            /// The cache is replaced whenever Component differs from it, so a swapped component is
            /// picked up on the next read. The as-cast yields null for any other component type,
            /// which sends every getter above to its default.
            /// </summary>
            private UltraWebGridExcelExporter ExcelExporter
            {
                get
                {
                    if (this.excelExporter == null || this.excelExporter != this.Component)
                    {
                        this.excelExporter = this.Component as UltraWebGridExcelExporter;
                    }

                    return this.excelExporter;
                }
            }
        }
        #endregion // UltraWebGridExcelExporterActionList

    }
}
