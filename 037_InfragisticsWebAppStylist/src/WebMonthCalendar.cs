using System;
using System.Collections.Generic;
using System.Text;

using Infragistics.Web.UI;
using System.Web.UI;
using Infragistics.Web.UI.EditorControls;
using System.ComponentModel;
using Infragistics.Web.UI.Framework.AppStyling;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// This wrapper class allows us to add additional functionality to the <see cref="WebMonthCalendar"/> as well as 
    /// indicate to the <see cref="AppStylistProvider "/> what it is capable of doing.
    /// </summary>
    public class WebMonthCalendar : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// Within this class the field is read only by ControlTypes. The preview page builds its
        /// own calendars.
        /// </summary>
        private Infragistics.Web.UI.EditorControls.WebMonthCalendar calendar;
       
        /// <summary>
        /// Default constructor
        /// </summary>
        public WebMonthCalendar()
        {
            // create a new control
            calendar = new Infragistics.Web.UI.EditorControls.WebMonthCalendar();

            // setup the control
            this.SetupControl(calendar);
        }

        #region ISupportAppStylist Members
        
        /// <summary>
        /// Builds the preview page: a ScriptManager first, then two calendars side by side in a
        /// one-row, two-cell table. Both calendars use the same client Initialize handler name.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(System.Web.UI.HtmlControls.HtmlForm form)
        {
            // needed so that the calendar will appear
            form.Controls.Add(new ScriptManager()); 
            
            Infragistics.Web.UI.EditorControls.WebMonthCalendar Cal1 = new Infragistics.Web.UI.EditorControls.WebMonthCalendar();
            // The two IDs must differ: the table cells are not naming containers, so both
            // calendars share the form's ID scope, and ASP.NET rejects duplicate IDs there.
            Cal1.ID = "WebMonthCalendar1";
            Cal1.ClientEvents.Initialize = "WebMonthCalendar_Init";

            // This calendar turns on the optional parts (short month navigation text, week
            // numbers, hidden days of other months), so those parts also render in the preview.
            Infragistics.Web.UI.EditorControls.WebMonthCalendar Cal2 = new Infragistics.Web.UI.EditorControls.WebMonthCalendar();
            Cal2.ID = "WebMonthCalendar2";
            Cal2.NextPrevFormat = System.Web.UI.WebControls.NextPrevFormat.ShortMonth;
            Cal2.EnableWeekNumbers = true;
            Cal2.HideOtherMonthDays = true;
            Cal2.ClientEvents.Initialize = "WebMonthCalendar_Init";

            // create a table so both calendars appear side by side
            HtmlTable table = new HtmlTable();
            // Sets the padding inside each cell, which keeps the two calendars apart.
            table.CellPadding = 5;
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell cell1 = new HtmlTableCell();
            HtmlTableCell cell2 = new HtmlTableCell();
            table.Controls.Add(row);
            row.Controls.Add(cell1);
            row.Controls.Add(cell2);
            cell1.Controls.Add(Cal1);
            cell2.Controls.Add(Cal2);
            form.Controls.Add(table);
        }

        /// <summary>
        /// Gets the default images used by WebMonthCalendar
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // A new resource manager and a new array are built on every read. Each Triplet
                // holds, in order, the localized state label, the image file name and the
                // localized button name.
                System.ComponentModel.ComponentResourceManager manager = new ComponentResourceManager(typeof(strings));
                // Three states (default, hover, pressed) for each of the next and previous
                // buttons, six entries in all.
                return new Triplet[]
                { 
                    new Triplet(manager.GetString("Button_Default"), @"igmc_next.gif", manager.GetString("WebMonthCalendar_Next")),
                    new Triplet(manager.GetString("Button_Hover"), @"igmc_nextHover.gif", manager.GetString("WebMonthCalendar_Next")),
                    new Triplet(manager.GetString("Button_Pressed"), @"igmc_nextPress.gif", manager.GetString("WebMonthCalendar_Next")),

                    new Triplet(manager.GetString("Button_Default"), @"igmc_prev.gif", manager.GetString("WebMonthCalendar_Prev")),
                    new Triplet(manager.GetString("Button_Hover"), @"igmc_prevHover.gif", manager.GetString("WebMonthCalendar_Prev")),
                    new Triplet(manager.GetString("Button_Pressed"), @"igmc_prevPress.gif", manager.GetString("WebMonthCalendar_Prev")),
                };
            }
        }

        /// <summary>
        /// Gets the <see cref="AppStyleInfo" /> associate with this control.
        /// </summary>
        AppStyleInfo ISupportAppStylist.StyleInfo { get { return this.StyleInfo; } }

        /// <summary>
        /// A unique name indicating what control
        /// </summary>
        string ISupportAppStylist.CategoryName
        {
            get
            {
                return this.CategoryName;
            }
        }

        /// <summary>
        /// Gets the full path to the embedded CSS files as stored in the same project assembly
        /// as this control implementation resides.
        /// </summary>
        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get
            {
                return this.EmbeddedCssFileDir;
            }
        }

        /// <summary>
        /// Gets the names of the default images used by WebMonthCalendar
        /// </summary>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get
            {
                return new string[] { 
                    "igmc_dayselected.gif", "igmc_dowbg.gif", "igmc_footerbg.gif", "igmc_footerbghover.gif", "igmc_footerbgpressed.gif", "igmc_headerbg.gif", "igmc_weekbg.gif"
                };
            }
        }

        /// <summary>
        /// Gets the full path to the embedded background images as stored in the same project assembly
        /// as this control implementation resides.
        /// </summary>
        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get
            {
                return this.EmbeddedBGImagesDir;
            }
        }

        /// <summary>
        /// Gets the file path at which the Javascript file resides that is responsible for swapping images depending 
        /// on the current theme.
        /// </summary>
        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get
            {
                return this.DefaultImageEmbeddedDir;
            }
        }

        /// <summary>
        /// Gets the Javascript file with approiate function calls to allow support left click and right click for the 
        /// Web CSE.
        /// </summary>
        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return this.ShortcutScriptFilePath; }
        }

        /// <summary>
        /// Gets the list of types that inherit from <see cref="WebMonthCalendar"/>.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // A new single-element list is built on each call, holding the runtime type of the
                // wrapped calendar.
                return new List<Type>(new Type[] { this.calendar.GetType() });
            }
        }

        /// <summary>
        /// Gets an optional <see cref="UserControl"/> that provides additional options for <see cref="WebMonthCalendar"/>.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // The calendar has no extra options panel.
            get { return null; }
        }
        #endregion
    }
}
