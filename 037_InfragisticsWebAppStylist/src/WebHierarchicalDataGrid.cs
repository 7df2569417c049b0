/*
 * Wraps the Infragistics hierarchical grid so the app stylist can style and preview it through
 * ISupportAppStylist. The constructor builds one grid for SetupControl and ControlTypes, plus the
 * options control shown to the user. AddControlsToFormForRender builds a separate grid for the
 * preview page. That grid reads the grouping checkbox from the same options control and binds to
 * the three-table DataSet from GetDataTable. whdg_InitializeBand then gives each band key fields
 * that match the DataSet's primary keys.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Drawing.Design;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;
using System.Data;
using Infragistics.Web.UI.Framework.AppStyling;
using Infragistics.Web.UI.LayoutControls;
using System.Resources;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStylist
{
    public class WebHierarchicalDataGrid : BaseControl, ISupportAppStylist
    {
        #region declarations
        /// <summary>
        /// The Infragistics grid control that this class handles.
        /// </summary>
        private Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid grid;

        /// <summary>
        /// User control class that contains the canvas options for the grid.
        /// </summary>
        private WebHierarchicalDataGridCanvasOptions canvasOptions;

        #endregion //declarations

        #region constructor

        public WebHierarchicalDataGrid()
            : base()
        {
            grid = new Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            grid.ShowFooter = true;

            //create and initialize canvas options
            canvasOptions = new WebHierarchicalDataGridCanvasOptions();

            // BaseControl gets this instance. The preview form never holds it, because
            // AddControlsToFormForRender renders a new grid.
            SetupControl(grid);
        }


        #endregion //constructor

        #region Data-related methods

        /// <summary>
        /// Builds Person, Address and Phone tables and links both child tables to Person by person
        /// Id, which gives a root band with two child bands. A new DataSet is made on every call,
        /// so separate renders share no data.
        /// </summary>
        private DataSet GetDataTable()
        {
            DataSet myDataSet = new DataSet();
            DataTable customersTable = new DataTable("Person");

            customersTable.Columns.Add("Id", typeof(int));
            customersTable.Columns.Add("FirstName", typeof(string));
            customersTable.Columns.Add("LastName", typeof(string));
            customersTable.Columns.Add("DOB", typeof(DateTime));

            // Id is the only primary key column, so adding a row with an Id already present throws
            // a ConstraintException. whdg_InitializeBand uses this same column as the root band's
            // key.
            customersTable.PrimaryKey = new DataColumn[] { customersTable.Columns["Id"] };

            customersTable.Rows.Add(1, "John", "Smith", new DateTime(1975, 9, 12));
            customersTable.Rows.Add(2, "Ivan", "Green", new DateTime(1922, 3, 21));
            customersTable.Rows.Add(3, "Marry", "Tylo", new DateTime(1983, 10, 21));
            customersTable.Rows.Add(4, "Kate", "Henui", new DateTime(1953, 3, 28));
            customersTable.Rows.Add(5, "Ed", "Mitchel", new DateTime(1947, 12, 17));
            customersTable.Rows.Add(6, "Jake", "Gurber", new DateTime(1966, 5, 7));
            customersTable.Rows.Add(7, "Marsha", "Gem", new DateTime(1985, 2, 9));

            DataTable addressTable = new DataTable("Address");

            addressTable.Columns.Add("PersonId", typeof(int));
            addressTable.Columns.Add("AddressType", typeof(string));
            addressTable.Columns.Add("Street", typeof(string));
            addressTable.Columns.Add("City", typeof(string));
            addressTable.Columns.Add("State", typeof(string));
            addressTable.Columns.Add("Zip", typeof(int));

            // The key is PersonId plus AddressType, so a person may have several addresses if each
            // type differs. For example, person 3 has Home, Work and Vacation rows, and a second
            // Home row for person 3 would be rejected.
            addressTable.PrimaryKey = new DataColumn[] { addressTable.Columns["PersonId"], addressTable.Columns["AddressType"] };

            addressTable.Rows.Add(1, "Home", "34 Milestone Rd", "Phila", "PA", 19832);
            addressTable.Rows.Add(1, "Work", "250 Sunset Blvd.", "New York", "NY", 17374);

            addressTable.Rows.Add(2, "Home", "33 London St.", "Bensalem", "PA", 29313);


            addressTable.Rows.Add(4, "Home", "475 Jerry Rd.", "Coolville", "OH", 12513);

            addressTable.Rows.Add(3, "Home", "55 Vitosha Blvd.", "Phila", "PA", 19116);
            addressTable.Rows.Add(3, "Work", "24589 Chestnut St.", "Phila", "PA", 18364);
            addressTable.Rows.Add(3, "Vacation", "23 Sunny Rd.", "Miami", "FL", 37475);

            addressTable.Rows.Add(5, "Home", "659 Rising Sun Ave", "Trenton", "NJ", 12931);
            addressTable.Rows.Add(5, "Work", "235 Market St.", "Trenton", "NJ", 28341);


            addressTable.Rows.Add(6, "Home", "747 Cranbury Rd.", "Chicago", "IL", 18244);

            addressTable.Rows.Add(7, "Home", "458 Merryberry Ave.", "Willmintong", "DE", 38291);
            addressTable.Rows.Add(7, "Work", "2 Willow Rd.", "Willmintong", "DE", 38291);


            DataTable phoneTable = new DataTable("Phone");

            phoneTable.Columns.Add("PersonId", typeof(int));
            phoneTable.Columns.Add("PhoneType", typeof(string));
            phoneTable.Columns.Add("PhoneNumber", typeof(string));


            // Phone uses the same composite-key pattern as Address. Persons 2, 4, 5 and 6 get no
            // Phone rows.
            phoneTable.PrimaryKey = new DataColumn[] { phoneTable.Columns["PersonId"], phoneTable.Columns["PhoneType"] };

            phoneTable.Rows.Add(1, "Home", "(555)010-0001");
            phoneTable.Rows.Add(1, "Cell", "(555)010-0002");

            phoneTable.Rows.Add(3, "Home", "(555)010-0003");
            phoneTable.Rows.Add(3, "Cell", "(555)010-0004");
            phoneTable.Rows.Add(3, "Work", "(555)010-0005");

            phoneTable.Rows.Add(7, "Cell", "(555)010-0006");

            // The tables must join the DataSet before the relations below, because a relation can
            // only join columns of tables that already share a DataSet.
            myDataSet.Tables.Add(customersTable);
            myDataSet.Tables.Add(addressTable);
            myDataSet.Tables.Add(phoneTable);

            // Adding a relation from two columns gives it a generated name and, by default, a
            // foreign key constraint on the child table. Every PersonId used above exists in
            // Person, so both calls succeed.
            myDataSet.Relations.Add(customersTable.Columns["Id"], addressTable.Columns["PersonId"]);
            myDataSet.Relations.Add(customersTable.Columns["Id"], phoneTable.Columns["PersonId"]);

            return myDataSet;
        }
        #endregion

        #region ISupportAppStylist Members

        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get
            {
                return StyleInfo;
            }
        }

        /// <summary>
        /// Adds a ScriptManager, a description label and a newly configured grid to the form, then
        /// binds the grid. The checkbox is read here, so a grouping change in the options control
        /// takes effect on the next render.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form) 
        {
            ScriptManager scriptManager = new ScriptManager();
            form.Controls.Add(scriptManager);

            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid _igridToRender = 
                new Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            _igridToRender.ID = "WebHierarchicalDataGrid1";
            _igridToRender.ShowFooter = true;
            _igridToRender.ClientEvents.Initialize = "WebHierarchicalDataGrid1_Init";
            _igridToRender.EnableAjax = false;
            _igridToRender.InitialDataBindDepth = -1;
            // The handler is attached before DataBind, so it runs for the bands created during
            // binding.
            _igridToRender.InitializeBand += new InitializeBandEventHandler(whdg_InitializeBand);
            
            // When the box is checked, the grid starts grouped by FirstName and then LastName.
            // Both are Person columns only.
            if (canvasOptions.ColumnGroupingEnabled)
            {
                _igridToRender.GroupingSettings.EnableColumnGrouping = Infragistics.Web.UI.DefaultableBoolean.True;
                _igridToRender.GroupingSettings.GroupedColumns.Add("FirstName");
                _igridToRender.GroupingSettings.GroupedColumns.Add("LastName");
            }

            System.Web.UI.WebControls.Label descriptionLabel = new System.Web.UI.WebControls.Label();
            ResourceManager resManager = new ResourceManager(typeof(strings));
            descriptionLabel.Text = resManager.GetString("WHDG_Styling");

            form.Controls.Add(descriptionLabel);
            form.Controls.Add(_igridToRender);

            // Size and data are set after the grid is in the form. DataBind runs last, so the band
            // handler and grouping settings are already in place when binding starts.
            _igridToRender.Height = Unit.Pixel(400);
            _igridToRender.Width = Unit.Pixel(500);
            _igridToRender.DataSource = GetDataTable();
            _igridToRender.GridView.InitHandlers();
            _igridToRender.DataBind();
        }

        /// <summary>
        /// Sets DataKeyFields from each band's DataMember to match the primary keys built in
        /// GetDataTable. A null or empty DataMember (the root band) gets Id. Address gets
        /// PersonId,AddressType and Phone gets PersonId,PhoneType. For example, Phone fails the
        /// empty check and the Address check and lands in the innermost branch. Any other
        /// DataMember is left unchanged.
        /// </summary>
        private void whdg_InitializeBand(object sender, BandEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Band.DataMember))
            {
                e.Band.DataKeyFields = "Id";
            }
            else
            {
                if (e.Band.DataMember == "Address")
                {
                    e.Band.DataKeyFields = "PersonId,AddressType";
                }
                else
                {
                    if (e.Band.DataMember == "Phone")
                    {
                        e.Band.DataKeyFields = "PersonId,PhoneType";
                    }
                }
            }
        }

        /// <summary>
        /// Like the other pass-through properties here, this returns the value held by BaseControl.
        /// </summary>
        string ISupportAppStylist.CategoryName
        {
            get
            {
                return CategoryName;
            }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        /// <summary>
        /// Returns an empty array, with a new one made on each call.
        /// </summary>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get { return new string[] {}; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }

        /// <summary>
        /// Nine entries, one for each of three states of the collapse, expand and remove buttons.
        /// Each Triplet holds a state label from resources, the image file name and a group label
        /// shared by that button's three states. For example, the second entry pairs the
        /// collapse-hover label with ighg_CollapseHover.gif. A new ResourceManager is made on every
        /// read.
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get 
            {
                ResourceManager resManager = new ResourceManager(typeof(strings));

                Triplet[] defaultImageInfo = new Triplet[] 
                {
                    new Triplet(resManager.GetString("WHDG_CollapseBtn"), "ighg_Collapse.gif", resManager.GetString("WHDG_CollapseBtnImages")),
                    new Triplet(resManager.GetString("WHDG_CollapseHoverBtn"), "ighg_CollapseHover.gif", resManager.GetString("WHDG_CollapseBtnImages")),
                    new Triplet(resManager.GetString("WHDG_CollapsePressedBtn"), "ighg_CollapsePressed.gif", resManager.GetString("WHDG_CollapseBtnImages")),
                    
                    new Triplet(resManager.GetString("WHDG_ExpandBtn"), "ighg_Expand.gif", resManager.GetString("WHDG_ExpandBtnImages")),
                    new Triplet(resManager.GetString("WHDG_ExpandHoverBtn"), "ighg_ExpandHover.gif", resManager.GetString("WHDG_ExpandBtnImages")),
                    new Triplet(resManager.GetString("WHDG_ExpandPressedBtn"), "ighg_ExpandPressed.gif", resManager.GetString("WHDG_ExpandBtnImages")),
                    
                    new Triplet(resManager.GetString("WHDG_RemoveBtn"), "ighg_Remove.gif", resManager.GetString("WHDG_RemoveBtnImages")),
                    new Triplet(resManager.GetString("WHDG_RemoveHoverBtn"), "ighg_RemoveHover.gif", resManager.GetString("WHDG_RemoveBtnImages")),
                    new Triplet(resManager.GetString("WHDG_RemovePressedBtn"), "ighg_RemovePressed.gif", resManager.GetString("WHDG_RemoveBtnImages"))
                };

               return defaultImageInfo;
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get 
            {
                return DefaultImageEmbeddedDir;
            }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get
            {
                return ShortcutScriptFilePath;
            }
        }

        /// <summary>
        /// This is the same instance the constructor made and AddControlsToFormForRender reads, so
        /// checkbox changes reach the next render.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            get { return canvasOptions; }
        }

        /// <summary>
        /// Each read builds a new one-item list holding the runtime type of the grid field.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get 
            {
                List<Type> _types = new List<Type>();

                _types.Add(grid.GetType());

                return _types;
            }
        }

        #endregion
    }
}
