using System;
using System.Linq;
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
    /// A base class for external editor providers used for edting simple types using a data input control.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// This class is the base implementation for all providers which use an editor that was made up of a data
    /// input control and other client elements such as buttons.
    /// </p>
    /// </remarks>
    public abstract class WebDataInputProviderBase : ExternalEditorProvider
    {
        #region Properties (Public)

        #region Name

        /// <summary>
        /// Returns the name for the underlying class.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The name is returned as the source of the control which is used to build the overall type name.
        /// </p>
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public abstract string Name { get; }
        #endregion //Name

        /// <summary>
        /// Gets the name of the assembly that should be registered
        /// when a control using this provider is created at runtime.
        /// </summary>
        public override string AssemblyName
        {
            // Every data input provider shares this assembly. Subclasses differ only in Name,
            // which TypeName uses.
            get { return "Midenix.WebUI.WebDataInput.v10.2"; }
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
                // This is AssemblyName plus a fixed version, culture and public key token. It
                // follows any override of AssemblyName.
                return this.AssemblyName + ", Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"; 
            }
        }

        /// <summary>
        /// Returns the full name of the type that will be registered
        /// when a component using this provider is created at runtime.
        /// </summary>
        public override string TypeName
        {
            // The type name is built from Name. For example, "WebNumericEdit" gives
            // "Infragistics.WebUI.WebDataInput.WebNumericEdit". Name must therefore be a bare
            // class name with no namespace.
            get { return "Infragistics.WebUI.WebDataInput." + this.Name; }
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
                // All data input providers, numeric and currency alike, use this same client
                // class.
                return "Infragistics.Web.UI.TextEditProvider";
            }
        }

        #region BackColor

        /// <summary>
        /// Gets/sets the background color.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_BackColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DefaultValue(typeof(Color), "")]
        public Color BackColor
        {
            get
            {
                // Unlike the calendar provider, the appearance properties here are stored at the
                // editor's top level.
                object v = this.GetEditorProp("BackColor");
                // Color.Empty means no colour has been set.
                return v is Color ? (Color)v : Color.Empty;
            }

            set
            {
                this.SetEditorProp(value, "BackColor");
            }
        }
        #endregion //BackColor

        #region ForeColor

        /// <summary>
        /// Gets/sets the fore color.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_ForeColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DefaultValue(typeof(Color), "")]
        public Color ForeColor
        {
            get
            {
                object v = this.GetEditorProp("ForeColor");
                return v is Color ? (Color)v : Color.Empty;
            }

            set
            {
                this.SetEditorProp(value, "ForeColor");
            }
        }
        #endregion //ForeColor

        #region BorderColor

        /// <summary>
        /// Gets/sets the border color.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_BorderColor")]
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor" +
            ",Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DefaultValue(typeof(Color), "")]
        public Color BorderColor
        {
            get
            {
                object v = this.GetEditorProp("BorderColor");
                return v is Color ? (Color)v : Color.Empty;
            }

            set
            {
                this.SetEditorProp(value, "BorderColor");
            }
        }
        #endregion //BorderColor

        #region BorderWidth

        /// <summary>
        /// Gets/sets the border width around the grid.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_BorderWidth")]
        [DefaultValue(typeof(Unit), "")]
        public Unit BorderWidth
        {
            get
            {
                object v = this.GetEditorProp("BorderWidth");
                // Unit.Empty means no width has been set.
                return v is Unit ? (Unit)v : Unit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "BorderWidth");
            }
        }
        #endregion //BorderWidth

        #region BorderStyle

        /// <summary>
        /// Gets/sets the border style around the grid.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_BorderStyle")]
        [DefaultValue(BorderStyle.NotSet)]
        public BorderStyle BorderStyle
        {
            get
            {
                object v = this.GetEditorProp("BorderStyle");
                // NotSet is returned when nothing is stored.
                return v is BorderStyle ? (BorderStyle)v : BorderStyle.NotSet;
            }

            set
            {
                this.SetEditorProp(value, "BorderStyle");
            }
        }
        #endregion //BorderStyle

        #region FontSize

        /// <summary>
        /// Gets/sets the font size.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_FontSize")]
        [DefaultValue(typeof(FontUnit), "")]
        public FontUnit FontSize
        {
            get
            {
                // The font is stored under Font.Size on the editor itself.
                object v = this.GetEditorProp("Font", "Size");
                return v is FontUnit ? (FontUnit)v : FontUnit.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Font", "Size");
            }
        }
        #endregion //FontSize

        #region FontName

        /// <summary>
        /// Gets/sets the font name.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_FontName")]
        [DefaultValue("")]
        public string FontName
        {
            get
            {
                object v = this.GetEditorProp("Font", "Name");
                // An unset font name reads as string.Empty, never null.
                return v is string ? (string)v : string.Empty;
            }

            set
            {
                this.SetEditorProp(value, "Font", "Name");
            }
        }
        #endregion //FontName

        #region FontBold

        /// <summary>
        /// Gets/sets whether the text should be displayed as bold.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_FontBold")]
        [DefaultValue(false)]
        public bool FontBold
        {
            get
            {
                object v = this.GetEditorProp("Font", "Bold");
                // A missing value reads as false.
                return v is bool ? (bool)v : false;
            }

            set
            {
                this.SetEditorProp(value, "Font", "Bold");
            }
        }
        #endregion //FontBold

        #region FontItalic

        /// <summary>
        /// Gets/sets whether the text should be displayed as italic.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WDIPB_P_FontItalic")]
        [DefaultValue(false)]
        public bool FontItalic
        {
            get
            {
                object v = this.GetEditorProp("Font", "Italic");
                // A missing value reads as false.
                return v is bool ? (bool)v : false;
            }

            set
            {
                this.SetEditorProp(value, "Font", "Italic");
            }
        }
        #endregion //FontItalic

        #region HorizontalAlign

        /// <summary>
        /// Returns or sets where the edit control is horizontally aligned within the cell.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property specifies the layout being used by the edit control. If set to 
        /// <tt>HorizontalAlign.Left</tt>, the edit control is aligned to the left edge of the
        /// cell. If <tt>HorizontalAlign.Right</tt>, 
        /// the edit control will be positioned to the right of the cell.
        /// </p>
        /// <p class="body">
        /// If this property is not set, i.e. its default value is <tt>HorizontalAlign.NotSet</tt>,
        /// the web data tree will examine the values of the datafield that is bound to the tree
        /// cell. If the value is a numeric value, the value is treated as though this property was
        /// set to <tt>HorizontalAlign.Right</tt>, i.e. the edit control will appear aligned to the
        /// right of the cell. If it is any other value the value is treated as <tt>HorizontalAlign.Left</tt>.
        /// </p>
        /// <p class="body">
        /// This property does not cause the new value to be set in the cell but rather changes the visual
        /// representation of the cell only.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_WDG_WDIPB_P_HorizontalAlign")]
        [DefaultValue(HorizontalAlign.NotSet)]
        [NotifyParentProperty(true)]
        public virtual HorizontalAlign HorizontalAlign
        {
            get
            {
                object v = this.GetEditorProp("HorizontalAlign");
                // This fallback is NotSet. The numeric subclass overrides the getter so that it
                // falls back to Right instead.
                return v is HorizontalAlign ? (HorizontalAlign)v : HorizontalAlign.NotSet;
            }
            set
            {
                this.SetEditorProp(value, "HorizontalAlign");
            }
        }
        #endregion //HorizontalAlign
        #endregion //Properties (Public)
    }

    /// <summary>
    /// This class is used to provide numeric edit capabilities to columns in the Web Grid control.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// The WebDataTree and the ExplorerBar use to built-in WebNumericEdit control to allow editing
    /// of numeric values. This class provides a similar set of properties.
    /// </p>
    /// <p class="body">
    /// This control by default allows the value to be entered that will be represented internally as 
    /// a Double but the actual value of the data in the row depends on the DataType of the underlying
    /// field. For example, if you bind a grid to a data source where the field was an Int32, if 
    /// you use the WebNumericEditProvider for the editor, it will allow the entry of floating point
    /// values but when saving it will save the integer portion as an Int32 value. That is if you
    /// enter 302.68, it will save 302 in the field. If the underlying data type was a double or
    /// decimal the return value would be 302.68.
    /// </p>
    /// <p class="note">
    /// You can use the <see cref="DataMode"/> property to configure the web data input to interpret
    /// the position numbers merely as integers.
    /// </p>
    /// </remarks>
    [Obsolete( "This class is obsolete. Use the NumericEditorProvider instead." )]
    public class WebNumericEditProvider : WebDataInputProviderBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public WebNumericEditProvider()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The <see cref="JavaScriptControlProperties.ID"/> 
        /// for this configuration object.
        /// </param>
        public WebNumericEditProvider(string id)
        {
            // A null or empty id leaves ID unassigned.
            if (id != null && id.Length > 0)
                this.ID = id;
        }
        #endregion //Constructors

        #region Base Class Overrides

        /// <summary>
        /// Indicates whether this object can be used to edit values of the specified type.
        /// </summary>
        /// <param name="t">The type</param>
        protected override bool CanEditType(Type t)
        {
            // Types are matched by exact FullName. Nullable numeric types, SByte and any other
            // type not listed here return false. A null type throws NullReferenceException.
            string typeName = t.FullName;
            
            if (typeName == "System.Int16" ||
                typeName == "System.Int32" ||
                typeName == "System.Int64" ||
                typeName == "System.UInt16" ||
                typeName == "System.UInt32" ||
                typeName == "System.UInt64" ||
                typeName == "System.Decimal" ||
                typeName == "System.Double" ||
                typeName == "System.Single" ||
                typeName == "System.Byte")
                return true;

            return false;
        }
        #endregion //Base Class Overrides

        #region Properties (Public)

        #region Name

        /// <summary>
        /// Returns the name for the underlying class.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The name is returned as "WebNumericEdit" and is used to build the type name of the editor.
        /// </p>
        /// </remarks>
        public override string Name { get { return "WebNumericEdit"; } }
        #endregion //Name

        #region HorizontalAlign

        /// <summary>
        /// Returns or sets where the edit control is horizontally aligned within the cell.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property specifies the layout being used by the edit control. If set to 
        /// <tt>HorizontalAlign.Left</tt>, the edit control is aligned to the left edge of the
        /// cell. If <tt>HorizontalAlign.Right</tt>, 
        /// the edit control will be positioned to the right of the cell.
        /// </p>
        /// <p class="body">
        /// When the property has not been set, <tt>HorizontalAlign.Right</tt> is returned because
        /// per common user interface guidelines, numeric data is right aligned.
        /// </p>
        /// <p class="body">
        /// This property does not cause the new value to be set in the cell but rather changes the visual
        /// representation of the cell only.
        /// </p>
        /// </remarks>
        [DefaultValue(HorizontalAlign.Right)]
        public override HorizontalAlign HorizontalAlign
        {
            get
            {
                // This reads the same HorizontalAlign key as the base class. Only the fallback
                // differs.
                object v = this.GetEditorProp("HorizontalAlign");
                // An unset value reads as Right, which matches the overridden DefaultValue
                // attribute.
                return v is HorizontalAlign ? (HorizontalAlign)v : HorizontalAlign.Right;
            }
            set
            {
                // The write goes through the base setter, so both classes store under one key.
                base.HorizontalAlign = value;
            }
        }
        #endregion //HorizontalAlign

        #region MaxValue

        /// <summary>
        /// Returns or sets the maximum value that can be set in the edit control.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property returns or sets the maximum value. If the number has more decimal places then
        /// specified to the right of the decimal place in the format string assigned to the
        /// <tt>FormatString</tt> property, then the extra digits will be truncated. e.g. setting the MaxValue
        /// to 3.14563 and the FormatString to "'$'#,0.00" will result in a MaxValue of 3.14
        /// </p>
        /// </remarks>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_MaxValue")]
        [DefaultValue(Double.NaN)]
        public double MaxValue
        {
            get
            {
                object v = this.GetEditorProp("MaxValue");
                // NaN means no maximum has been set. Compare it with double.IsNaN, because NaN ==
                // NaN is false.
                return v is double ? (double)v : Double.NaN;
            }
            set
            {
                this.SetEditorProp(value, "MaxValue");
            }
        }
        #endregion //MaxValue

        #region MinValue

        /// <summary>
        /// Returns or sets the minimum value that can be entered in the edit control.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property sets the minimum numeric value that can be set in the edit control. 
        /// If the number has more decimal places then
        /// specified to the right of the decimal place in the format string assigned to the
        /// <tt>FormatString</tt> property, then the extra digits will be truncated. e.g. setting the MinValue
        /// to 3.14563 and the FormatString to "'$'#,0.00" will result in a MinValue of 3.14
        /// </p>
        /// </remarks>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_MinValue")]
        [DefaultValue(Double.NaN)]
        public double MinValue
        {
            get
            {
                object v = this.GetEditorProp("MinValue");
                // NaN means no minimum has been set. The setter does not check it against
                // MaxValue.
                return v is double ? (double)v : Double.NaN;
            }
            set
            {
                this.SetEditorProp(value, "MinValue");
            }
        }
        #endregion //MinValue

        #region DataMode

        /// <summary>
        /// Returns or sets how the user's inputted value will be interpreted
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If the DataMode is set to Int, the value entered by the user will be constrained to only integer values. 
        /// For example, if the user entered 125.50, it will be interpreted and formatted as 125. If the DataMode 
        /// is set to Double, 125.50 will be accepted as is.
        /// </p>
        /// <p class="note">
        /// If the underlying field type is an <i>Int32</i>, and you bind the grid to an array of values, you may
        /// want to use the <see cref="DataMode"/> property to configure the web data input to interpret the
        /// value without the decimal point.
        /// </p>
        /// </remarks>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_DataMode")]
        [DefaultValue(NumericDataMode.Double)]
        public NumericDataMode DataMode
        {
            get
            {
                // The stored value is the editor's own enum. Unboxing it as int assumes that
                // enum's underlying type is int.
                object v = this.GetEditorProp("DataMode");
                // When nothing is stored, this returns Double, which matches the DefaultValue
                // attribute.
                if (null != v)
                    return (NumericDataMode)(int)v;
                else
                    return NumericDataMode.Double;
            }
            set
            {
                // The editor's current value is read first so that its enum type can be used for
                // the conversion.
                object v = this.GetEditorProp("DataMode");
                // If the editor holds no DataMode value yet, the assignment is dropped and the
                // getter keeps returning Double.
                if (null == v)
                    return;

                // The conversion is by member name, from this enum to the editor's enum type. A
                // name that does not exist in the editor's enum makes Enum.Parse throw
                // ArgumentException.
                object newVal = Enum.Parse(v.GetType(), value.ToString());

                this.SetEditorProp(newVal, "DataMode");
            }
        }
        #endregion //DataMode

        #region MinDecimalPlaces

        /// <summary>
        /// Specifies behavior for displayed digits after the decimal point. If greater than the Max, 
        /// it will display the decimal remainder with trailing zeros (similar to Excel) for consistency.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_MinDecimalPlaces")]
        [DefaultValue(MinDecimalPlaces.None)]
        public MinDecimalPlaces MinDecimalPlaces
        {
            get
            {
                // This is stored as the editor's enum and unboxed as int, the same way as
                // DataMode.
                object v = this.GetEditorProp("MinDecimalPlaces");
                if (null != v)
                    return (MinDecimalPlaces)(int)v;
                else
                    return MinDecimalPlaces.None;
            }
            set
            {
                // If the editor holds no value yet, the assignment is dropped.
                object v = this.GetEditorProp("MinDecimalPlaces");
                if (null == v)
                    return;
                // The name is converted to the editor's enum type. An unmatched name throws
                // ArgumentException.
                object newVal = Enum.Parse(v.GetType(), value.ToString());
                this.SetEditorProp(newVal, "MinDecimalPlaces");
            }
        }
        #endregion //MinDecimalPlaces

        #region Culture

        /// <summary>
        /// Gets/sets the CultureInfo to use when calling the ToString method for a numeric value.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If culture is inherited from the parent editor, it will be displayed in the same way as any 
        /// numeric value defaults to in the grid. If specified specifically, it will display using that culture
        /// once you have exited edit mode.
        /// </p>
        /// </remarks>
        [NotifyParentProperty(true)]
        [Editor(typeof(UITypeEditor), typeof(CultureInfoConverter))]
        [LocalizedDescription("LD_WDG_WNEP_P_Culture")]
        public CultureInfo Culture
        {
            get
            {
                // The numeric culture is stored at the editor's top level, not under Layout.
                object v = this.GetEditorProp("Culture");
                return v is CultureInfo ? (CultureInfo)v : null;
            }
            set
            {
                // A culture equal to the current thread's culture is stored as null, so the editor
                // follows the thread culture in effect when it is used.
                if (value != null && value.Equals(System.Threading.Thread.CurrentThread.CurrentCulture))
                    value = null;

                this.SetEditorProp(value, "Culture");
            }
        }

        /// <summary>
        /// Indicates whether the Culture should be persisted at design-time.
        /// </summary>
        /// <returns>True if the Culture is different than the current thread's culture</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeCulture()
        {
            CultureInfo current = this.Culture;

            // This skips persisting a culture that the setter would normalise back to null.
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
            // Null is written directly, which gives the same unset state the setter produces for
            // the thread culture.
            base.SetEditorProp(null, "Culture");
        }
        #endregion //Culture

        #region SpinButtonsDisplay

        /// <summary>
        /// Gets/sets whether spinner buttons are displayed within the editor.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_SpinButtonDisplay")]
        [DefaultValue(SpinButtonDisplay.None)]
        public SpinButtonDisplay SpinButtonsDisplay
        {
            get
            {
                // Spin button settings live under the SpinButtons sub-object. The enum is unboxed
                // as int, the same way as DataMode.
                object v = this.GetEditorProp("SpinButtons", "Display");
                if (null != v)
                    return (SpinButtonDisplay)(int)v;
                else
                    return SpinButtonDisplay.None;
            }
            set
            {
                object v = this.GetEditorProp("SpinButtons", "Display");
                // If the editor has no Display value yet, the assignment is dropped and None keeps
                // being returned.
                if (null == v)
                    return;
                // The conversion is by member name into the editor's enum type. An unmatched name
                // throws ArgumentException.
                object newVal = Enum.Parse(v.GetType(), value.ToString());
                this.SetEditorProp(newVal, "SpinButtons", "Display");
            }
        }
        #endregion //SpinButtonsDisplay

        #region SpinButtonsDelta

        /// <summary>
        /// Gets/sets a value which is the increment stepping of the spinner control.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_SpinButtonDelta")]
        [DefaultValue(1.0)]
        public double SpinButtonsDelta
        {
            get
            {
                object v = this.GetEditorProp("SpinButtons", "Delta");
                // A missing value gives a step of 1.0, which matches the DefaultValue attribute.
                return v is double ? (double)v : 1.0;
            }
            set
            {
                this.SetEditorProp(value, "SpinButtons", "Delta");
            }
        }
        #endregion //SpinButtonsDelta

        #region SpinButtonsWidth

        /// <summary>
        /// Gets/sets the width of the spinner buttons.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WDG_WNEP_P_SpinButtonWidth")]
        [DefaultValue(typeof(Unit), "")]
        public Unit SpinButtonsWidth
        {
            get
            {
                object v = this.GetEditorProp("SpinButtons", "Width");
                // Unit.Empty means no width has been set for the spin buttons.
                return v is Unit ? (Unit)v : Unit.Empty;
            }
            set
            {
                this.SetEditorProp(value, "SpinButtons", "Width");
            }
        }
        #endregion //SpinButtonsWidth
        #endregion //Properties (Public)
    }
    
    /// <summary>
    /// This class is used to provide currency edit capabilities to columns in the Web Grid control.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// The WebDataTree and the ExplorerBar use to built-in WebCurrencyEdit control to allow editing
    /// of currency values. This class provides a similar set of properties.
    /// </p>
    /// </remarks>
    [Obsolete( "This class is obsolete. Use the CurrencyEditorProvider instead." )]
    public class WebCurrencyEditProvider : WebNumericEditProvider
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public WebCurrencyEditProvider()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The <see cref="JavaScriptControlProperties.ID"/> 
        /// for this configuration object.
        /// </param>
        public WebCurrencyEditProvider(string id) : base(id)
        {
        }
        #endregion //Constructors

        #region Properties (Public)

        #region Name

        /// <summary>
        /// Returns the name for the underlying class.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The name is returned as "WebCurrencyEdit" and is used to build the type name of the editor.
        /// </p>
        /// </remarks>
        public override string Name { get { return "WebCurrencyEdit"; } }
        #endregion //Name

        #endregion //Properties (Public)


    }
}
