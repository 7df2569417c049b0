using System;
using System.ComponentModel;
using System.Collections;
using Microsoft.Win32;



namespace Infragistics.Web.AppStyling
{
    #region AppOptions

    /// <summary>
    /// Options are kept twice, in the list for ordered saving and loading and in a table keyed by
    /// SectionAndKey for lookup; Add and Remove must update both.
    /// </summary>
    internal class AppOptions : System.Collections.CollectionBase
    {
        string rootKeyName = null;
        Hashtable optionToKeyHashTable = new Hashtable();
        
        public AppOptions(string rootKeyName)
        {
            this.rootKeyName = rootKeyName;
        }

        public string RootRegKeyName
        {
            get
            {
                return rootKeyName;
            }
        }
        

        #region indexer properties
        /// <summary>
        /// Returns an item at a specified index
        /// </summary>
        public AppOption this[int index]  // Indexer declaration
        {
            get 
            { 
                return this.List[index] as AppOption;
            }
        }

        /// <summary>
        /// Gets an item by key and section
        /// </summary>
        public AppOption this[string section, string key]
        {
            get
            {
                // Builds the same lookup string as AppOption.SectionAndKey, e.g. section
                // "RecentFiles" with key "MaxRecentFiles" gives "RecentFiles\MaxRecentFiles"; a
                // null or empty section gives just the key.
                string sectionAndKey = section != null && section.Length > 0 ? section + @"\" + key : key;

                return this.optionToKeyHashTable[sectionAndKey] as AppOption;
            }
        }

        #endregion indexer properties

        #region Methods


        /// <summary>
        /// Adds an Option to the collecction
        /// </summary>
        public int Add(AppOption appOption)
        {
            // Hashtable.Add throws on a duplicate section and key, and it runs before the list
            // add, so a duplicate is never added to either.
            this.optionToKeyHashTable.Add(appOption.SectionAndKey, appOption);
            return this.List.Add(appOption);
        }

        /// <summary>
        /// Adds an <see cref="AppOption"/>
        /// </summary>
        /// <param name="section">The section it belongs under, Null = no section</param>
        /// <param name="key">The key we are saving under</param>
        /// <param name="defaultValue">Default value if none exist</param>
        public AppOption Add(string section, string key, object defaultValue)
        {
            //Add the Option, including its defaultvalue:
            AppOption option = new AppOption(section, key, defaultValue);
            // Like the other Add, a duplicate section and key throws here before the list is
            // touched.
            this.optionToKeyHashTable.Add(option.SectionAndKey, option);
            this.List.Add(option);
            return option;
        }

        /// <summary>
        /// Removes an item from the collection
        /// </summary>
        public void Remove(AppOption appOption)
        {
            this.optionToKeyHashTable.Remove(appOption.SectionAndKey);
            this.List.Remove(appOption);
        }

        /// <summary>
        /// Saves all the Options to the registry
        /// </summary>
        public virtual void Save()
        {
            RegistryKey rootKey = null;

            try
            {
                // Saving creates the per-user root key if needed; any failure is swallowed, so a
                // save can silently write nothing or only some options.
                rootKey = Registry.CurrentUser.CreateSubKey(this.RootRegKeyName);
                if (rootKey != null)
                {
                    foreach (AppOption option in this.List)
                    {
                        option.Save(rootKey);
                    }
                }
            }
            catch (System.Exception ) 
            {

            }
            finally
            {
                if (rootKey != null)
                    rootKey.Close();
            }

        }

        /// <summary>
        /// Loads the options from the registry
        /// </summary>
        public virtual void Load()
        {
            RegistryKey rootKey = null;

            try
            {
                // OpenSubKey returns null when the key is absent; each option is still loaded and
                // falls back to its default.
                rootKey = Registry.CurrentUser.OpenSubKey(this.RootRegKeyName);

                foreach (AppOption option in this.List)
                {
                    option.Load(rootKey);
                }
            }
            catch (System.Exception)
            {

            }
            finally
            {
                if (rootKey != null)
                    rootKey.Close();
            }


        }

        /// <summary>
        /// Resets a section by name
        /// Resetting means set them all back to default value
        /// </summary>
        public void ResetSection(string sectionName)
        {
            foreach (AppOption option in this.List)
            {
                // Matching is exact string equality, so an empty-string name does not match
                // options whose section is null.
                if (option.Section == sectionName)
                    option.Reset();
            }
        }        
        #endregion Methods


    }

    #endregion AppOptions

    #region AppOption

    /// <summary>
    /// Contains the details for a single AppOption
    /// </summary>
    public class AppOption
    {
        private string key;
        private string section;
        private object value;
        private object defaultValue;

        #region Constructor
        public AppOption(string section, string key, object defaultValue)
        {
            this.key = key;
            this.section = section;
            this.defaultValue = defaultValue;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Value returned is false if no section was specified, otherwise true.
        /// </summary>
        public bool HasSection
        {
            get
            {
                return this.section != null && this.section.Length > 0;
            }
        }

        /// <summary>
        /// Returns the Registry key, without the section.
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }
        }

        /// <summary>
        /// Gets the name of the section into which the value is stored.
        /// </summary>
        public string Section
        {
            get
            {
                return this.section;
            }
        }

        /// <summary>
        /// Gets/Sets the value of this AppOption (the raw value, which could be Null if nothing was ever saved before).
        /// </summary>
        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Resolves the value of this AppOption.        
        /// </summary>        
        public object ValueResolved
        {
            get
            {
                // An empty string counts as unset, so saving an empty value means the default is
                // used on the next read.
                if (this.Value != null && this.Value.ToString().Length > 0)
                    return this.Value;
                return this.DefaultValue;
            }
        }

        /// <summary>
        /// Gets the default value of this AppOption.
        /// </summary>        
        public object DefaultValue
        {
            get
            {
                return this.defaultValue;
            }
            set
            {
                this.defaultValue = value;
            }
        }

        /// <summary>
        /// Returns the section and key together (or just the key, if no section was specified).
        /// </summary>
        public string SectionAndKey
        {
            get
            {
                if (this.HasSection)
                    return this.section + @"\" + this.key;
                else
                    return this.key;
            }
        }

        #endregion Public Properties

        #region Methods


        /// <summary>
        /// Saves this single option to the registry
        /// </summary>
        /// <param name="regKey"></param>
        public void Save( RegistryKey regKey )
        {
            try
            {
                if ( this.HasSection )
                    regKey = regKey = regKey.CreateSubKey( this.section );

                // The resolved value is written, so an unset option stores its default rather than
                // nothing.
                regKey.SetValue( this.key, this.ValueResolved );
            }
            catch ( System.Exception )
            {

            }
        }

        /// <summary>
        /// Loads this single option from the registry
        /// </summary>
        /// <param name="regKey"></param>
        public void Load( RegistryKey regKey )
        {
            try
            {
                if ( null == regKey )
                {
                    this.value = this.defaultValue;
                    return;
                }
                if ( this.HasSection )
                    regKey = regKey.OpenSubKey( this.section );

                if ( null == regKey )
                {
                    this.value = this.defaultValue;
                    return;
                }

                // Registry values come back as stored types, so an int or bool option may read
                // back as another type; the GetValueAs methods handle that.
                this.value = regKey.GetValue( this.key, this.defaultValue );
            }
            catch ( System.Exception)
            {

            }
        }

        /// <summary>
        /// Resets this AppOption back to the default value
        /// </summary>
        public void Reset()
        {
            this.Value = this.DefaultValue;
        }

      
        /// <summary>
        /// Returns the value of this option as an boolean
        /// </summary>
        public bool GetValueAsBool()
        {
            object val = this.ValueResolved;
            if ( val is bool )
                return (bool)val;

            string strVal = val as string;
            if (strVal != null)
                return bool.Parse(strVal);

            try
            {
                return Convert.ToBoolean(val);
            }
            catch { }

            // Reached only when conversion fails; this cast throws if the default is not a bool.
            return (bool)this.defaultValue;
        }

        /// <summary>
        /// Returns the value of this option as an enum.
        /// NOTE: This AppOption's default value must be an enum for the cast to work
        /// </summary>
        public Enum GetValueAsEnum()
        {
            if (this.defaultValue.GetType().IsEnum)
            {
                // The type comes from the default because Value may still be null before a load.
                Type type = this.defaultValue.GetType(); //base the type off the default value because the value could be null
                return this.GetValueAsEnum(type);
            }

            throw new System.InvalidOperationException("The Default Value of this AppOption is not an enum, so you must pass in an enum type to GetValueAsEnum");
        }

        /// <summary>
        /// Returns the value of this option as an enum.
        /// </summary>
        /// <param name="enumType">The type of enum being passed in</param>
        public Enum GetValueAsEnum(Type enumType)
        {
            // Uses the raw Value, not ValueResolved; a null Value falls back to the default.
            if (this.Value == null)
                return (Enum)this.defaultValue;
            if (this.Value.GetType().IsEnum)
                return (Enum)this.Value;

            Enum retVal;
            string name = string.Empty;
            if (this.Value is string)
                name = (string)this.Value;
            else if (this.Value is Int32)
                name = Enum.GetName(enumType, this.Value);

            try
            {
                retVal = (Enum)Enum.Parse(enumType, name, true);
                return retVal;
            }
            catch
            {
                return (Enum)this.defaultValue;
            }
        }

        #endregion Methods

    }
    #endregion


}
