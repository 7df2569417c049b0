using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;

using System.Web;
using System.Collections;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

using System.Drawing.Design;

namespace Infragistics.Web.UI.Framework
{
    #region ClientWidgetAttribute

    /// <summary>
    /// Marks a property as a client widget option. With no name given, the option name is the
    /// camel-cased property name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    internal class WidgetOption : Attribute
    {
        private string _optionName;

        /// <summary>
        /// Indicates that a property should be a widget option and inferes the option name is in the camel case format of the property name
        /// </summary>
        public WidgetOption() { }

        /// <summary>
        /// Initializes a new instance of the WidgetOption class.
        /// </summary>
        public WidgetOption(string optionName)
        {
            this._optionName = optionName;
        }

        /// <summary>
        /// Gets the overridden option name that is used to create the widget option name 
        /// </summary>
        public string OptionName { get { return this._optionName; } }
    }

    #endregion

    #region ClientDataBot

    public class ClientDataBot
    {
        /// <summary>
        /// Changes the type of <paramref name="value"/> to the new type.
        /// </summary>
        /// <typeparam name="T">The new type.</typeparam>
        /// <param name="value">The value that will have it's value changed.</param>
        /// <returns>The value after the conversion</returns>
        public static T ChangeType<T>(object value)
        {
            return (T)ChangeType(value, typeof(T));
        }
        /// <summary>
        /// This method will change the passing <paramref name="value"/> into the passed <paramref name="toType"/>
        /// </summary>
        /// <param name="value">The value that will have it's value changed.</param>
        /// <param name="toType">The new type of <paramref name="value"/></param>
        /// <returns></returns>
        public static object ChangeType(object value, Type toType)
        {
            // Only toType is required; a null value returns null without conversion.
            if (toType == null)
                throw new ArgumentNullException(SR.GetString("DB_EX_ConvertTypeNull"));

            if (value == null)
                return null;

            Type tFrom = value.GetType();

            // A value that already has the target type is returned as is.
            if (toType.Equals(tFrom))
                return value;

            // For Nullable<T>, conversion uses T, so "5" converted to int? comes back as a boxed
            // int 5.
            if (toType.IsGenericType && toType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                NullableConverter converter = new NullableConverter(toType);
                toType = converter.UnderlyingType;
                if (toType.Equals(tFrom))
                    return value;
            }

            // convert the string into the guid
            if (toType == typeof(Guid))
            {
                // since a guid is not a convertible type then we need to do a few extra step here to try to convert 
                // the value into a guid and then if the value is a string
                if (tFrom != typeof(string))
                    throw new InvalidCastException();

                // Only strings are accepted for Guid; a string with a bad format throws
                // FormatException.
                return new Guid(value.ToString());
            }

            if (toType.IsEnum)
                return Enum.Parse(toType, value.ToString());

            // Every other conversion goes to Convert.ChangeType, which throws for non-IConvertible
            // values or incompatible types.
            return Convert.ChangeType(value, toType);
        }

        /// <summary>
        /// A more generic version of the <see cref="Comparer.Compare"/> method that compares two objects
        /// by converting the second object into the type of the first object.
        /// </summary>
        /// <param name="value1">The first object to compare.</param>
        /// <param name="value2">The second object to compare.</param>
        /// <returns>
        /// A signed number indicating the relative values of <paramref name="value1"/> and <paramref name="value2"/>.
        /// </returns>
        public static int Compare(object value1, object value2)
        {
            // handle nulls
            if (value1 == null || value1 is DBNull)
            {
                // Two nulls (null or DBNull) compare as equal, and a null sorts before any
                // non-null value.
                if (value2 == null || value2 is DBNull)
                    return 0;
            }

            if (value1 == null || value1 is DBNull)
                return -1;

            if ((value2 == null || value2 is DBNull))
                return 1;

            // value2 is converted to value1's type, so the comparison is not symmetric: Compare(1,
            // "2") works, while Compare("2", 1) compares strings.
            Type tFrom = value1.GetType();

            if (tFrom == typeof(System.Guid))
                return ((System.Guid)value1).CompareTo(ChangeType(value2, tFrom));

            return Comparer.Default.Compare(value1, ChangeType(value2, tFrom));
        }
    }

    #endregion
}

namespace Infragistics.Web.UI.jQuery.DesignerFx
{
    /// <summary>
    /// This class preserves the common settings for different DesignTime applications
    /// </summary>
    public class ConfigSettings
    {

        // Registry path to NetAdvantage root key
        private const string settingsRegPath = @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4x";

        // DisplayJQueryFilesImportMessage property
        private bool displayJQueryFilesImportMessage = true;


        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ConfigSettings class.
        /// </summary>
        public ConfigSettings()
        {

        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Load the settings from registry
        /// </summary>
        public bool Load()
        {
            // Open the NetAdvantage registry key
            RegistryKey root = Registry.CurrentUser.OpenSubKey(settingsRegPath) ?? Registry.ClassesRoot.OpenSubKey(settingsRegPath);
            // Load reads from CurrentUser when present, else from ClassesRoot. Each
            // missing level returns false and leaves the current settings unchanged.
            if (root == null)
                return false;

            // Open the version registry key
            RegistryKey version = root.OpenSubKey("Version" + AssemblyVersionJQuery.MajorMinor);
            if (version == null)
                return false;

            // Open the settings registry key
            RegistryKey settings = version.OpenSubKey("Settings");
            if (settings == null)
                return false;

            object obj;
     
            obj = settings.GetValue("DisplayImportJQueryFilesMessage");
            if (obj != null)
            {
                string displayImportJQueryFilesMessageStr = obj.ToString();
                // Any value other than case-insensitive "true" counts as false.
                if (displayImportJQueryFilesMessageStr.ToLower() == "true")
                    this.DisplayJQueryFilesImportMessage = true;
                else
                    this.DisplayJQueryFilesImportMessage = false;

            }

            return true;
        }

        /// <summary>
        /// Save the settings to registry
        /// </summary>
        public bool Save()
        {
            // Open (create) the NetAdvantage registry key
            RegistryKey root = Registry.ClassesRoot.OpenSubKey(settingsRegPath, true);

            if (root == null)
            {
                // If the key cannot be opened for writing under ClassesRoot, the whole chain is
                // created under CurrentUser instead.
                root = Registry.CurrentUser.CreateSubKey(settingsRegPath);
                if (root == null)
                    return false;
            }

            // Open (create) the version registry key
            RegistryKey version = root.OpenSubKey("Version" + AssemblyVersionJQuery.MajorMinor, true);
            if (version == null)
            {
                version = root.CreateSubKey("Version" + AssemblyVersionJQuery.MajorMinor);
                if (version == null)
                    return false;
            }

            // Create the settings registry key
            RegistryKey settings = version.OpenSubKey("Settings", true);
            if (settings == null)
            {
                settings = version.CreateSubKey("Settings");
                if (settings == null)
                    return false;
            }

            // The bool is stored through its string form, which Load reads back with its "true"
            // comparison.
            settings.SetValue("DisplayImportJQueryFilesMessage", this.DisplayJQueryFilesImportMessage);

            return true;
        }

        #endregion

        #region Public Properties

      
        /// <summary>
        /// Gets or sets value (true/false) indicating if the dialog for JQuery import should be displayed.
        /// </summary>
        public bool DisplayJQueryFilesImportMessage
        {
            get { return this.displayJQueryFilesImportMessage; }
            set { this.displayJQueryFilesImportMessage = value; }
        }


        #endregion
    }
}
