/*
 * Maps grid columns to controls inside a row edit template and supplies the client script that
 * reads and writes each control's value. Each RowEditingClientBinding stores a column key, a
 * control id and optional getter and setter script in four indexed property slots. It learns its
 * owning collection through OnAddedToCollection. When it is written out for the client, it looks
 * its control up through the collection's RowEditingTemplate and adds that control's ids. The
 * collection keeps two lazily built static tables keyed by control type full name: supported types
 * with their script templates, and excluded types. JavaScriptGetter and JavaScriptSetter consult
 * both tables, while bindings are found by column key or control id through linear scans.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.GridControls
{
    #region RowEditingClientBinding Class

    /// <summary>
    /// Defines the relation between a GridColumn and the client element controlling its values
    /// </summary>
    public class RowEditingClientBinding : Infragistics.Web.UI.Framework.ObjectBase, ICollectionObject
    {
        #region Member Variables
        /// <summary>
        /// Set by OnAddedToCollection and cleared by OnRemovedFromCollection. SaveClientProperties
        /// and Index read it, so a binding that was never added reports Index -1.
        /// </summary>
        private RowEditingClientBindingCollection _parentCollection = null;

        /// <summary>
        /// Each member's ordinal is the slot index passed to GetValue and SetValue, from ColumnKey
        /// at 0 to SetValueJavaScript at 3. Adding a member means raising PropCount to match.
        /// </summary>
        private enum Props
        {
            ColumnKey,
            ControlID,
            GetValueJavaScript,
            SetValueJavaScript
        }
        #endregion //Member Variables

        #region Properties
        /// <summary>
        /// Gets\sets the Key of the GridColumn to which the RowEditingClientBinding is bound.
        /// </summary>
        [LocalizedDescription("LD_WDG_B_ERT_P_ColumnKey")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string ColumnKey
        {
            get
            {
                // Passes string.Empty as the fallback, so an unset key reads as empty, in line
                // with the DefaultValue attribute.
                return GetValue<string>((int)Props.ColumnKey, string.Empty);
            }
            set
            {
                SetValue((int)Props.ColumnKey, value);
            }
        }

        /// <summary>
        /// Gets\sets the ID of the control in the EditTemplate to be bound to the grid value
        /// </summary>
        [LocalizedDescription("LD_WDG_B_ERT_P_ControlID")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string ControlID
        {
            get
            {
                // SaveClientProperties passes this id to the template lookup, and
                // GetControlPosition compares it with control IDs.
                return GetValue<string>((int)Props.ControlID, string.Empty);
            }
            set
            {
                SetValue((int)Props.ControlID, value);
            }
        }

        /// <summary>
        /// Gets\sets the JS function to get the value from the control
        /// </summary>
        [LocalizedDescription("LD_WDG_B_ERT_P_GetValueJavaScript")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string GetValueJavaScript
        {
            get
            {
                // Kept per binding exactly as set; it is independent of the built-in script that
                // the collection's static JavaScriptGetter returns for a control type.
                return GetValue<string>((int)Props.GetValueJavaScript, string.Empty);
            }
            set
            {
                SetValue((int)Props.GetValueJavaScript, value);
            }
        }

        /// <summary>
        /// Gets\sets the JS function to set the value for the control
        /// </summary>
        [LocalizedDescription("LD_WDG_B_ERT_P_SetValueJavaScript")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string SetValueJavaScript
        {
            get
            {
                return GetValue<string>((int)Props.SetValueJavaScript, string.Empty);
            }
            set
            {
                SetValue((int)Props.SetValueJavaScript, value);
            }
        }
        #endregion //Properties

        #region Base Class Overrides

        protected override int PropCount
        {
            // Must equal the number of Props members, because slots 0 to 3 are addressed by their
            // ordinals.
            get { return 4; }
        }

        protected internal override string FullAddress
        {
            // The binding is addressed by its column key, so two bindings with the same key share
            // an address, and an unset key gives an empty address.
            get { return ColumnKey; }
        }

        /// <summary>
        /// Needs the binding to sit in a collection whose RowEditing template is set, since it
        /// reads both first. When the template finds a control for ControlID, the control's
        /// ClientID and UniqueID are written as client-only properties "cid" and "uid"; when none
        /// is found, neither is written. The stored slots follow through the base call. The
        /// collection's script templates refer to {ClientID}, and for radio button lists to
        /// {UniqueID}.
        /// </summary>
        protected override void SaveClientProperties()
        {
            Control controlInTemplate = _parentCollection.RowEditing.FindControlInTemplate(ControlID);
            if (controlInTemplate != null)
            {
                WriteClientOnlyProperty( "cid", controlInTemplate.ClientID );
                WriteClientOnlyProperty("uid", controlInTemplate.UniqueID);
            }
            base.SaveClientProperties();
        }

        #endregion //Base Class Overrides

        #region ICollectionObject Members

        string ICollectionObject.GetObjectType()
        {
            // CreateCollectionObject checks for this same string, so both must stay identical for
            // the collection to create bindings of this type.
            return "RowEditingClientBinding";
        }

        void ICollectionObject.OnRemovedFromCollection(Infragistics.Web.UI.Framework.ObjectCollection owner)
        {
            this._parentCollection = null;
        }

        void ICollectionObject.OnAddedToCollection(Infragistics.Web.UI.Framework.ObjectCollection owner)
        {
            // The as cast leaves the parent null when owner is any other ObjectCollection. That
            // makes Index -1 and leaves SaveClientProperties without a template.
            this._parentCollection = owner as RowEditingClientBindingCollection;
        }

        void ICollectionObject.SetDirty()
        {
        }

        int ICollectionObject.Index
        {
            get
            {
                // IndexOf scans the list, so cost grows with collection size; -1 means the binding
                // has no parent collection.
                return this._parentCollection != null ? this._parentCollection.IndexOf(this) : -1;
            }
        }

        #endregion //ICollectionObject
    }
    #endregion //RowEditingClientBinding Class

    #region RowEditingClientBindingCollection Class

    /// <summary>
    /// Collection of RowEditingClientBindings
    /// </summary>
    public class RowEditingClientBindingCollection : Infragistics.Web.UI.Framework.ObjectCollection
    {
        #region Member Variables
        /// <summary>
        /// Maps a control type full name to its row index in _supportedControls. InitStaticFields
        /// builds it once, and all instances share it.
        /// </summary>
        private static Hashtable _supportedControlMap;
        /// <summary>
        /// Keyed by the names in _excludedControls. Only the presence of a key is checked; the
        /// stored index is never read.
        /// </summary>
        private static Hashtable _excludedControlMap;
        /// <summary>
        /// The owning template, which stays null when the parameterless constructor is used.
        /// Bindings read it through RowEditing in SaveClientProperties.
        /// </summary>
        private RowEditingTemplate _editRow;

        /// <summary>
        /// Column positions within each row of _supportedControls: the type name first, then the
        /// getter script, then the setter script.
        /// </summary>
        private enum SupportedControlPosition
        {
            ControlTypeName,
            Getter,
            Setter
        }
        #endregion //Member Variables

        #region Constructor
        /// <summary>
        /// Initializes new instance of the <see cref="RowEditingClientBindingCollection"/> class.
        /// </summary>
        public RowEditingClientBindingCollection()
        {
            // Makes sure the shared lookup maps exist before the instance is used; only the first
            // call actually builds them.
            InitStaticFields();
        }

        /// <summary>
        /// Initializes new instance of the <see cref="RowEditingClientBindingCollection"/> class with an owner.
        /// </summary>
        /// <param name="editRow">Owner</param>
        public RowEditingClientBindingCollection( RowEditingTemplate editRow )
        {
            this._editRow = editRow;
            InitStaticFields();
        }
        #endregion //Constructor

        #region Properties
        
        /// <summary>
        /// Gets a reference to the <see cref="RowEditingTemplate"/> to which the collection belongs.
        /// </summary>
        public RowEditingTemplate RowEditing
        {
            get { return this._editRow; }
        }
        #endregion //Properties

        #region Methods

        #region Private Methods

        /// <summary>
        /// Builds each map only while it is null, so later calls return at once and leave the
        /// existing maps alone. It reads _supportedControls and _excludedControls, whose static
        /// initializers have already run before any constructor or static method of the class
        /// starts. Capacity 10 is only a starting size, and the Hashtable grows to hold every row.
        /// A repeated type name would keep the index of its last row.
        /// </summary>
        private static void InitStaticFields()
        {
            if (_supportedControlMap == null)
            {
                _supportedControlMap = new Hashtable(10);
                for (int index = 0; index < _supportedControls.Length; index++)
                {
                    // For example, row 1 holds CheckBox, so the key
                    // System.Web.UI.WebControls.CheckBox maps to 1.
                    _supportedControlMap[_supportedControls[index][(int)SupportedControlPosition.ControlTypeName]] = index;
                }
            }

            if (_excludedControlMap == null)
            {
                _excludedControlMap = new Hashtable(10);
                for (int index = 0; index < _excludedControls.Length; index++)
                {
                    _excludedControlMap[_excludedControls[index]] = index;
                }
            }
        }
        #endregion //Private Methods

        # region Public Methods

        /// <summary>
        /// Gets the javascript function to be used when getting the value of the specified control
        /// </summary>
        /// <param name="controlType"></param>
        /// <returns></returns>
        public static string JavaScriptGetter(Type controlType)
        {
            // A null type returns an empty string before FullName is read.
            if (controlType == null)
                return string.Empty;

            // Lookup uses the exact FullName. A class derived from a supported control has its own
            // full name, so it gets an empty string unless it is listed itself.
            return JavaScriptGetter(controlType.FullName);
        }

        /// <summary>
        /// Gets the javascript function to be used when getting the value of the specified control
        /// </summary>
        /// <param name="controlTypeName"></param>
        /// <returns></returns>
        public static string JavaScriptGetter(string controlTypeName)
        {
            // Called here as well because this static method can run before any instance has been
            // constructed.
            InitStaticFields();
            // A name is served only when it is not excluded and is supported; the Hashtable
            // indexer returns null for a missing key, so unknown names fall through. Example:
            // System.Web.UI.WebControls.CheckBox maps to row 1 and returns
            // $get({ClientID}).checked with the placeholder still in it, while
            // System.Web.UI.WebControls.Label is excluded and gets an empty string.
            if (_excludedControlMap[controlTypeName] == null && _supportedControlMap[controlTypeName] != null)
                return _supportedControls[(int)_supportedControlMap[controlTypeName]][(int)SupportedControlPosition.Getter];

            // An empty string means no built-in getter exists for that type name.
            return string.Empty;
        }

        /// <summary>
        /// Gets the javascript function to be used when setting the value for the specified control
        /// </summary>
        /// <param name="controlType"></param>
        /// <returns></returns>
        public static string JavaScriptSetter(Type controlType)
        {
            // Mirrors the Type overload of JavaScriptGetter: a null type gives an empty string.
            if (controlType == null)
                return string.Empty;

            return JavaScriptSetter(controlType.FullName);
        }

        /// <summary>
        /// Gets the javascript function to be used when setting the value for the specified control
        /// </summary>
        /// <param name="controlTypeName"></param>
        /// <returns></returns>
        public static string JavaScriptSetter(string controlTypeName)
        {
            InitStaticFields();
            // Same checks as JavaScriptGetter, but it returns column 2. The TextBox setter assigns
            // an empty string when {value} is null. The RadioButtonList setter walks the inputs
            // named {UniqueID}, sets checked to whether each value equals {value}, and stops at
            // the first match, so inputs after it are left untouched.
            if (_excludedControlMap[controlTypeName] == null && _supportedControlMap[controlTypeName] != null)
                return _supportedControls[(int)_supportedControlMap[controlTypeName]][(int)SupportedControlPosition.Setter];

            return string.Empty;
        }

        public void SyncWithControls( ControlCollection controls )
        {
        }

        /// <summary>
        /// Returns the index of the first binding whose ControlID equals control.ID under
        /// case-sensitive comparison, or -1 when none does. Example: bindings with ControlIDs
        /// "txtName" and "chkActive", and a control with ID "chkActive", give 1. An unset ControlID
        /// reads as an empty string, which does not equal a null control ID.
        /// </summary>
        protected internal int GetControlPosition( WebControl control )
        {
            for ( int i = 0; i < this.Count; i++ )
            {
                if ( this[i].ControlID == control.ID )
                    return i;
            }
            return -1;
        }

        #region ObjectCollection Overrides
        /// <summary>
        /// Creates an empty binding for the name that RowEditingClientBinding reports from
        /// GetObjectType; any other name gives null.
        /// </summary>
        protected internal override ICollectionObject CreateCollectionObject(string objectType)
        {
            if (objectType == "RowEditingClientBinding")
                return new RowEditingClientBinding();

            return null;
        }
        #endregion ObjectCollection Overrides

        #endregion //Public Methods

        #region ADD,INSERT & INDEXER

        /// <summary>
        /// Adds a RowEditingClientBinding instance to the collection 
        /// </summary>
        /// <param name="item">the instance we are adding</param>
        /// <returns></returns>
        public virtual int Add(RowEditingClientBinding item)
        {
            // Order matters here. The item starts tracking view state only when the collection
            // already does, so its later changes are recorded. Only then does it get its parent
            // link, which SaveClientProperties and Index depend on. The return value is whatever
            // InternalAdd reports.
            int count = InternalAdd(item);
            if (((IStateManager)this).IsTrackingViewState)
            {
                ((IStateManager)item).TrackViewState();
            }

            ((ICollectionObject)item).OnAddedToCollection(this);
            return count;
        }

        /// <summary>
        /// Indexer for accessing a specific RowEditingClientBinding instance
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns></returns>
        new public RowEditingClientBinding this[int index]
        {
            get { return (RowEditingClientBinding)this.List[index]; }
            // This setter calls OnAddedToCollection, so an item placed here gets its parent link
            // set.
            set
            {
                this.List[index] = value;
                // A null entry is stored without any parent link call.
                if (value != null)
                    ((ICollectionObject)value).OnAddedToCollection(this);
            }
        }

        /// <summary>
        /// Indexer for accessing a specific RowEditingClientBinding instance
        /// </summary>
        /// <param name="columnKey">The ColumnKey of the instance</param>
        /// <returns></returns>
        public RowEditingClientBinding this[string columnKey]
        {
            // Linear scan with case-sensitive string equality. When keys repeat, the first binding
            // with the key wins, and null comes back when none match.
            get
            {
                for ( int i = 0; i < this.Count; i++ )
                {
                    if ( this[ i ].ColumnKey == columnKey )
                        return this[ i ];
                }
                return null;
            }
        }

        #endregion //ADD, INSERT & INDEXER

        #endregion //Methods

        #region constants

        // array of all supported controls and the javascript functions for getting and setting their values for the RowEditing templates
        private static string[][] _supportedControls = new string[][]{
            new string[] {
                "System.Web.UI.WebControls.TextBox",  // 0
                "$get({ClientID}).value",  // 1
                "$get({ClientID}).value={value} == null ? '' : {value}" },  // 2 
            new string[] {
                "System.Web.UI.WebControls.CheckBox", // 0
                "$get({ClientID}).checked", // 1
                "$get({ClientID}).checked={value}" }, // 2
            new string[] {
                "System.Web.UI.WebControls.Calendar", // 0
                "$get({ClientID}).value", // 1
                "$get({ClientID}).value={value}" }, // 2
            new string[] {
                "System.Web.UI.WebControls.DropDownList", // 0
                "$get({ClientID}).value", // 1
                "$get({ClientID}).value={value}" }, // 2 
            new string[] {
                "System.Web.UI.WebControls.ListBox", // 0
                "$get({ClientID}).value", // 1
                "$get({ClientID}).value={value}" }, // 2 
            new string[] {
                "System.Web.UI.WebControls.RadioButtonList", // 0
                "(function(){\r\n" +
                    "\tvar r_b_elems=document.getElementsByName({UniqueID});\r\n" +
                    "\tfor(var i=0;i<r_b_elems.length;i++)\r\n" +
                        "\t\tif(r_b_elems[i].checked)\r\n" +
                            "\t\t\treturn r_b_elems[i].value;\r\n" +
                    "\treturn null;\r\n" +
                "})()", // 1
                "{\r\n" +
                "\tvar $rbl$=document.getElementsByName({UniqueID});\r\n" +
                "\tfor(var $i$=0;$i$<$rbl$.length;$i$++)\r\n" +
                "\t\tif($rbl$[$i$].checked=($rbl$[$i$].value=={value} ? true : false))\r\n" +
                "\t\t\tbreak;\r\n" +
                "}" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebCombo.WebCombo", // 0
                "igcmbo_getComboById({ClientID}).getValue()", // 1
                "igcmbo_getComboById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebTextEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebNumericEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebCurrencyEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebDateTimeEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebMaskEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebDataInput.WebPercentEdit", // 0
                "igedit_getById({ClientID}).getValue()", // 1
                "igedit_getById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.WebUI.WebSchedule.WebDateChooser", // 0
                "igdrp_getComboById({ClientID}).getValue()", // 1
                "igdrp_getComboById({ClientID}).setValue({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebTextEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebMaskEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebNumericEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebPercentEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebCurrencyEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebDateTimeEditor", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebDatePicker", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2 
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebMonthCalendar", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }, // 2
            new string[] {
                "Infragistics.Web.UI.EditorControls.WebRating", // 0
                "$find({ClientID}).get_value()", // 1
                "$find({ClientID}).set_value({value})" }};//2
        
        // array with all the excluded controls
        private static string[] _excludedControls = new string[] {
            "System.Web.UI.WebControls.Label", 
            "System.Web.UI.WebControls.BaseDataList",
            "System.Web.UI.WebControls.Button",
            "System.Web.UI.WebControls.TableRow",
            "System.Web.UI.WebControls.Table",
            "System.Web.UI.WebControls.TableCell",
            "System.Web.UI.WebControls.Image",
            "System.Web.UI.WebControls.LinkButton",
            "System.Web.UI.WebControls.DataListItem",
            "System.Web.UI.WebControls.FileUpload",
            "System.Web.UI.WebControls.HyperLink",
            "System.Web.UI.WebControls.LoginName",
            "System.Web.UI.WebControls.Panel",
            "System.Web.UI.WebControls.SiteMapNodeItem",
            "System.Web.UI.WebControls.ValidationSummary" };
        #endregion //constants
    }
    #endregion //RowEditingClientBindingCollection Class
}
