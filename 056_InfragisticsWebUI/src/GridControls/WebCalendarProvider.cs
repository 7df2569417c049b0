using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI.Design;
using System.Drawing.Design;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.EditorControls;
using System.Reflection;
using System.Drawing;


namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Provides properties for editing date values in a Calendar control.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// The <b>CalendarProvider</b> property contains settings that control how date values are edited in a grid 
    /// cell, auto-edit cell or property inspector cell. Here are some of the display options it provides:
    /// <ul class="body">
    /// <li>choose a specific sub-range of dates that can be selected</li>
    /// <li>choose whether to display the built-in calendar dropdown menus</li>
    /// <li>choose whether to display a calendar footer</li>
    /// <li>choose whether to display next/previous month buttons</li>
    /// <li>choose whether to display a title bar</li>
    /// <li>specify appearance-related properties such as colors, fonts and borders</li>
    /// </ul>
    /// </p>
    /// <p class="body">
    /// When the <b>CalendarProvider</b> object is applied to a grid cell, it contains the
    /// settings that are applied to the Calendar control that is displayed when the cell enters edit mode.
    /// </p>
    /// </remarks>
    [Obsolete( "This class is obsolete. Use the MonthCalendarProvider instead." )]
    public class WebCalendarProvider : ExternalEditorProvider
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebCalendarProvider()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The <see cref="JavaScriptControlProperties.ID"/> 
        /// for this object.
        /// </param>
        public WebCalendarProvider(string id)
        {
            // A null or empty id leaves ID unassigned, so the provider keeps whatever ID the base
            // class would otherwise give it.
            if (id != null && id.Length > 0)
                this.ID = id;
        }

        /// <summary>
        /// Gets the name of the assembly that should be registered
        /// when a control using this provider is created at runtime.
        /// </summary>
        public override string AssemblyName
        {
            // This assembly name is also the first part of QualifiedAssemblyName, so changing it
            // changes both.
            get { return "Midenix.WebUI.WebDateChooser.v10.2"; }
        }

        /// <summary>
        /// Returns the fully qualified name of the type that this object provides configuration for.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property is typically used by the UI when a grid or other container control is placed
        /// into Design mode.
        /// The type name returned typically exactly matches the type of the editor to provider configuration
        /// for. If you wish to specify a type for a field of a different name, you can use the
        /// <see cref="ColumnSettings.DataType"/> property to specify a specific type associated with
        /// the column.
        /// </p>
        /// </remarks>
        public override string QualifiedAssemblyName
        {
            get 
            {
                // The result is AssemblyName followed by the version, culture and public key
                // token. A subclass that overrides only AssemblyName still gets these suffix
                // values unless it also overrides this property.
                return this.AssemblyName + ", Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"; 
            }
        }

        /// <summary>
        /// Returns the full name of the type that will be registered
        /// when a component using this provider is created at runtime.
        /// </summary>
        public override string TypeName
        {
            // The type name is fixed here and is not built from AssemblyName. Keep the two in step
            // when either one changes.
            get { return "Infragistics.WebUI.WebSchedule.WebCalendar"; }
        }

        /// <summary>
        /// Allows the derived class to perform initialization.
        /// </summary>
        protected override void InitializeEditor()
        {
            // The getter also falls back to White and the DefaultValue attribute says White, so
            // this keeps all three in agreement. Without this line a new editor would not match
            // the designer default.
            this.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Returns the name of the JavaScript class that should be used to instantiate
        /// this object on the client.
        /// </summary>
        /// <remarks>
        /// <p class="body">This property is overriden to specify a specific class to use on the client.</p>
        /// </remarks>
        protected override string ClientObjectClassName
        {
            get
            {
                // Every instance uses the same client class. The grid's client script builds this
                // provider from that name, so the two must stay in step.
                return "Infragistics.Web.UI.CalendarProvider";
            }
        }

        /// <summary>
        /// Indicates whether this provider can be used to edit the specified type.
        /// </summary>
        /// <param name="t">The type</param>
        protected override bool CanEditType(System.Type t)
        {
            // The match is an exact comparison on FullName. A Nullable<DateTime> column therefore
            // does not match, because its FullName is the generic Nullable form. A null type
            // throws NullReferenceException.
            string typeName = t.FullName;
            if (typeName == "System.DateTime")
                return true;

            return false;
        }

        #region MaxDate

        /// <summary>
        /// Indicates the largest valid value that may be specified.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The MinDate and MaxDate properties of the CalendarProvider object can constrain the values that the end-user may use
        /// for this cell.
        /// For example, if you are using the web grid for trend or forecasting scenarios, you will want to use these properties
        /// to restrict any edits to only valid dates. If you are entering tasks, you can use it to constrain the dates to only
        /// what is valid within a given time frame.
        /// </p>
        /// </remarks>
        /// <seealso cref="MinDate"/>
        [DefaultValue(typeof(DateTime), "")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_MaxDate")]
        public DateTime MaxDate
        {
            get
            {
                // The value lives on the editor under Layout.MaxDate and is not stored on this
                // object.
                object v = this.GetEditorProp("Layout", "MaxDate");
                // When nothing is stored, or the stored object is not a DateTime, this returns
                // DateTime.MinValue. An unset MaxDate therefore reads the same as an unset
                // MinDate.
                return v is DateTime ? (DateTime)v : DateTime.MinValue;
            }
            set
            {
                // The setter applies no range check against MinDate, so the two limits can be
                // stored in either order.
                this.SetEditorProp(value, "Layout", "MaxDate");
            }
        }
        #endregion //MaxDate

        #region MinDate

        /// <summary>
        /// Indicates the smallest valid value that may be specified.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The MinDate and MaxDate properties of the CalendarProvider object can constrain the values that the end-user may use
        /// for this cell.
        /// For example, if you are using the web grid for trend or forecasting scenarios, you will want to use these properties
        /// to restrict any edits to only valid dates. If you are entering tasks, you can use it to constrain the dates to only
        /// what is valid within a given time frame.
        /// </p>
        /// </remarks>
        /// <seealso cref="MaxDate"/>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_MinDate")]
        [DefaultValue(typeof(DateTime), "")]
        public DateTime MinDate
        {
            get
            {
                // The value lives on the editor under Layout.MinDate.
                object v = this.GetEditorProp("Layout", "MinDate");
                // When nothing is stored, or the stored object is not a DateTime, this returns
                // DateTime.MinValue.
                return v is DateTime ? (DateTime)v : DateTime.MinValue;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "MinDate");
            }
        }
        #endregion //MinDate

        #region BackColor

        /// <summary>
        /// Gets/sets the background color.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_BackColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Color BackColor
        {
            get
            {
                // The calendar colours and border live under Layout.CalendarStyle, not at the
                // editor's top level.
                object v = this.GetEditorProp("Layout", "CalendarStyle", "BackColor");
                // White is the fallback, which matches InitializeEditor and the DefaultValue
                // attribute.
                return v is Color ? (Color)v : Color.White;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "CalendarStyle", "BackColor");
            }
        }
        #endregion //BackColor

        #region ForeColor

        /// <summary>
        /// Gets/sets the fore color.
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_ForeColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Color ForeColor
        {
            get
            {
                object v = this.GetEditorProp("Layout", "CalendarStyle", "ForeColor");
                // Color.Empty means no colour has been set, so the editor's own styling applies.
                return v is Color ? (Color)v : Color.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "CalendarStyle", "ForeColor");
            }
        }
        #endregion //ForeColor

        #region BorderColor

        /// <summary>
        /// Gets/sets the border color.
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_BorderColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Color BorderColor
        {
            get
            {
                object v = this.GetEditorProp("Layout", "CalendarStyle", "BorderColor");
                // Color.Empty means no border colour has been set.
                return v is Color ? (Color)v : Color.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "CalendarStyle", "BorderColor");
            }
        }
        #endregion //BorderColor

        #region BorderWidth

        /// <summary>
        /// Gets/sets the border width around the calendar.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "")]
        [LocalizedDescription("LD_WDG_WCP_P_BorderWidth")]
        public Unit BorderWidth
        {
            get
            {
                object v = this.GetEditorProp("Layout", "CalendarStyle", "BorderWidth");
                // Unit.Empty means no width has been set.
                return v is Unit ? (Unit)v : Unit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "CalendarStyle", "BorderWidth");
            }
        }
        #endregion //BorderWidth

        #region BorderStyle

        /// <summary>
        /// Gets/sets the border style around the calendar.
        /// </summary>
        [DefaultValue(BorderStyle.NotSet)]
        [LocalizedDescription("LD_WDG_WCP_P_BorderStyle")]
        [NotifyParentProperty(true)]
        public BorderStyle BorderStyle
        {
            get
            {
                object v = this.GetEditorProp("Layout", "CalendarStyle", "BorderStyle");
                // NotSet is returned when nothing is stored, which matches the DefaultValue
                // attribute.
                return v is BorderStyle ? (BorderStyle)v : BorderStyle.NotSet;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "CalendarStyle", "BorderStyle");
            }
        }
        #endregion //BorderStyle

        #region DayFontSize

        /// <summary>
        /// Gets/sets the font size.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(FontUnit), "")]
        [LocalizedDescription("LD_WDG_WCP_P_FontSize")]
        public FontUnit DayFontSize
        {
            get
            {
                // The font settings apply only to the day cells, through Layout.DayStyle.Font, not
                // to the whole calendar.
                object v = this.GetEditorProp("Layout", "DayStyle", "Font", "Size");
                return v is FontUnit ? (FontUnit)v : FontUnit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "DayStyle", "Font", "Size");
            }
        }
        #endregion //DayFontSize

        #region FontName

        /// <summary>
        /// Gets/sets the font name.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_FontName")]
        public string FontName
        {
            get
            {
                object v = this.GetEditorProp("Layout", "DayStyle", "Font", "Name");
                // An unset font name reads as string.Empty, never null.
                return v is string ? (string)v : string.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "DayStyle", "Font", "Name");
            }
        }
        #endregion //FontName

        #region FontBold

        /// <summary>
        /// Gets/sets whether the text should be displayed as bold.
        /// </summary>
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_FontBold")]
        public bool FontBold
        {
            get
            {
                object v = this.GetEditorProp("Layout", "DayStyle", "Font", "Bold");
                // A missing or non-bool value reads as false.
                return v is bool ? (bool)v : false;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "DayStyle", "Font", "Bold");
            }
        }
        #endregion //FontBold

        #region FontItalic

        /// <summary>
        /// Gets/sets whether the text should be displayed as italic.
        /// </summary>
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_FontItalic")]
        public bool FontItalic
        {
            get
            {
                object v = this.GetEditorProp("Layout", "DayStyle", "Font", "Italic");
                // A missing or non-bool value reads as false.
                return v is bool ? (bool)v : false;
            }

            set
            {
                this.SetEditorProp(value, "Layout", "DayStyle", "Font", "Italic");
            }
        }
        #endregion //FontItalic

        #region Culture

        /// <summary>
        /// Gets/sets the CultureInfo to use when calling the DateTime.ToString method.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The specified culture is used to render the date values into the editable area and to parse
        /// into the input into one of the date values. The culture is also used to determine
        /// the names of the months when populating the month dropdown as well as the names of the days
        /// which are populated in the header of the calendar.
        /// </p>
        /// </remarks>
        [Editor(typeof(UITypeEditor), typeof(CultureInfoConverter))]
        [LocalizedDescription("LD_WDG_WCP_P_Culture")]
        [NotifyParentProperty(true)]
        public CultureInfo Culture
        {
            get
            {
                object v = this.GetEditorProp("Layout", "Culture");
                // Null means no culture is stored.
                return v is CultureInfo ? (CultureInfo)v : null;
            }
            set
            {
                // A culture equal to the current thread's culture is stored as null. The editor
                // then follows whatever thread culture is active when it is used, instead of the
                // value captured at set time. For example, setting the culture during a request
                // that runs as en-US stores nothing.
                if (value != null && value.Equals(System.Threading.Thread.CurrentThread.CurrentCulture))
                    value = null;

                this.SetEditorProp(value, "Layout", "Culture");
            }
        }

        /// <summary>
        /// Indicates whether the Culture should be persisted at design-time.
        /// </summary>
        /// <returns>True if the Culture is different than the current thread's culture</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeCulture()
        {
            // This reads through the getter, so a stored object that is not a CultureInfo counts
            // as null.
            CultureInfo current = this.Culture;

            // Returning false here keeps the designer from writing out a culture that the setter
            // would turn back into null anyway.
            if (current == null || current.Equals(System.Threading.Thread.CurrentThread.CurrentCulture))
                return false;

            return true;
        }

        /// <summary>
        /// Resets the CultureInfo to the null reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCulture()
        {
            // This writes null directly, without the thread-culture comparison in the setter. The
            // result is the same unset state.
            this.SetEditorProp(null, "Layout", "Culture");
        }
        #endregion //Culture

        #region ShowNextPrevMonth

        /// <summary>
        /// Determines whether buttons for going to the next/previous month are displayed in the title
        /// bar of the calendar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <see cref="ShowTitle"/> property determines whether the title bar is even displayed. This
        /// title bar by default has next and previous buttons as well as dropdown lists that allow the
        /// end-user to choose a specific month and year between the <see cref="MinDate"/> and <see cref="MaxDate"/>
        /// values. The ShowNextPrevMonth property allows the button for incrementing or decrementing the
        /// month to be hidden.
        /// </p>
        /// </remarks>
        /// <seealso cref="ShowMonthDropDown"/>
        /// <seealso cref="ShowYearDropDown"/>
        /// <seealso cref="ShowTitle"/>
        [DefaultValue(true)]
        [LocalizedDescription("LD_WDG_WCP_P_ShowNextPrevMonth")]
        [NotifyParentProperty(true)]
        public bool ShowNextPrevMonth
        {
            get
            {
                object v = this.GetEditorProp("Layout", "ShowNextPrevMonth");
                // A missing value reads as true, which matches DefaultValue(true).
                return v is bool ? (bool)v : true;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "ShowNextPrevMonth");
            }
        }

        #endregion //ShowNextPrevMonth

        #region ShowTitle

        /// <summary>
        /// Determines whether the title bar is displayed at the top fo the calendar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <see cref="ShowNextPrevMonth"/> property determines whether buttons for going to the 
        /// next/previous month are displayed. When the title bar is displayed (see ShowTitle property)
        /// the center of the title bar may display a dropdown list which allows the end-user to choose
        /// a month value or a dropdown list which allows the end-user to choose a year value. The 
        /// ShowMonthDropDown and ShowYearDropdown allow those dropdowns to be hidden respectively.
        /// </p>
        /// </remarks>
        /// <seealso cref="ShowNextPrevMonth"/>
        /// <seealso cref="ShowMonthDropDown"/>
        /// <seealso cref="ShowYearDropDown"/>
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        [LocalizedDescription("LD_WDG_WCP_P_ShowTitle")]
        public bool ShowTitle
        {
            get
            {
                object v = this.GetEditorProp("Layout", "ShowTitle");
                // A missing value reads as true, so the title bar is shown unless it is turned
                // off.
                return v is bool ? (bool)v : true;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "ShowTitle");
            }
        }

        #endregion //ShowTitle

        #region ShowMonthDropDown

        /// <summary>
        /// Determines whether the month dropdown is displayed in the title bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Setting this property to false will hide the dropdown used to change the month.
        /// </p>
        /// <p class="body">
        /// The visibility of the title bar is determined by the <see cref="ShowTitle"/>
        /// property, while the visibility of the next/prev buttons is determined by the
        /// <see cref="ShowNextPrevMonth"/> property. If next/prev buttons are hidden, then
        /// the month and year dropdowns are surrounded by the blank areas where the prev/next
        /// months are located. In order to enable the full width for the month/year dropdowns,
        /// set the ShowNextPrevMonth property to false as well as the ShowMonthDropDown/ShowYearDropdown
        /// properties.
        /// </p>
        /// </remarks>
        /// <seealso cref="ShowTitle"/>
        /// <seealso cref="ShowYearDropDown"/>
        /// <seealso cref="ShowNextPrevMonth"/>
        [LocalizedDescription("LD_WDG_WCP_P_ShowMonthDropDown")]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool ShowMonthDropDown
        {
            get
            {
                object v = this.GetEditorProp("Layout", "ShowMonthDropDown");
                // A missing value reads as true.
                return v is bool ? (bool)v : true;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "ShowMonthDropDown");
            }
        }

        #endregion //ShowMonthDropDown

        #region ShowYearDropDown

        /// <summary>
        /// Determines whether the year dropdown is displayed in the title bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Setting this property to false will hide the dropdown used to change the year.
        /// </p>
        /// <p class="body">
        /// The visibility of the title bar is determined by the <see cref="ShowTitle"/>
        /// property, while the visibility of the next/prev buttons is determined by the
        /// <see cref="ShowNextPrevMonth"/> property. If next/prev buttons are hidden, then
        /// the month and year dropdowns are surrounded by the blank areas where the prev/next
        /// months are located. In order to enable the full width for the month/year dropdowns,
        /// set the ShowNextPrevMonth property to false as well as the 
        /// <see cref="ShowMonthDropDown"/>/ShowYearDropdown
        /// properties.
        /// </p>
        /// </remarks>
        /// <seealso cref="ShowTitle"/>
        /// <seealso cref="ShowMonthDropDown"/>
        /// <seealso cref="ShowNextPrevMonth"/>
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_ShowYearDropDown")]
        public bool ShowYearDropDown
        {
            get
            {
                object v = this.GetEditorProp("Layout", "ShowYearDropDown");
                // A missing value reads as true.
                return v is bool ? (bool)v : true;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "ShowYearDropDown");
            }
        }

        #endregion //ShowYearDropDown

        #region ShowFooter

        /// <summary>
        /// Determines whether the footer displaying the date and "Today" is displayed.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// When <b>True</b>, the footer displays the current date formatted using the rules of the 
        /// current culture. When displayed it also displays a button which when clicked navigates
        /// the user to the current date.
        /// </p>
        /// </remarks>
        [DefaultValue(true)]
        [LocalizedDescription("LD_WDG_WCP_P_ShowFooter")]
        [NotifyParentProperty(true)]
        public bool ShowFooter
        {
            get
            {
                object v = this.GetEditorProp("Layout", "ShowFooter");
                // A missing value reads as true.
                return v is bool ? (bool)v : true;
            }
            set
            {
                this.SetEditorProp(value, "Layout", "ShowFooter");
            }
        }
        #endregion //ShowFooter

        #region Width

        /// <summary>
        /// Width of the element rendered for the web calendar
        /// </summary>
        /// <value>
        /// The width must be in pixels, point or percentage unit specified as a <see cref="Unit"/> type.
        /// </value>
        [DefaultValue(typeof(Unit), "")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_Width")]
        public Unit Width
        {
            get
            {
                // Width and Height sit at the editor's top level, not under Layout like the other
                // calendar settings.
                object v = this.GetEditorProp("Width");
                return v is Unit ? (Unit)v : Unit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Width");
            }
        }
        #endregion //Width

        #region Height

        /// <summary>
        /// Height of the element rendered for the web calendar
        /// </summary>
        /// <value>
        /// The height must be in pixels, point or percentage unit specified as a <see cref="Unit"/> type.
        /// </value>
        [DefaultValue(typeof(Unit), "")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WCP_P_Height")]
        public Unit Height
        {
            get
            {
                // This uses the top-level Height on the editor.
                object v = this.GetEditorProp("Height");
                return v is Unit ? (Unit)v : Unit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Height");
            }
        }
        #endregion //Height
    }
}
