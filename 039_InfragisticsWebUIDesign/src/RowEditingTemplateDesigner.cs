/*
 * Design-time support for a RowEditingTemplate behavior on a flat or hierarchical grid. Refresh
 * finds the owning grid's designer through IDesignerHost and subscribes to its template-editing
 * events. Entering template mode with no template offers to generate one, and exiting makes the
 * grid rebuild its templates. Generation builds markup from the _controls table, adding the
 * _igControls editors when the designer can parse them, with one labeled editor per visible
 * column, matching client bindings, and OK and Cancel buttons. Initialize must run first, since it
 * fills the lookups the generator reads.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.WebUI.Design;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    public class RowEditingTemplateDesigner : GridBehaviorDesigner
    {
        #region constructor

        #endregion

        #region properties

        #endregion

        #region methods

        #region initialization and refresh

        private RowEditingTemplate _editRow;
        private IBand _ownerBand;
        private WebDataGridDesigner _gridDesigner;
        private WebHierarchicalDataGridDesigner _hGridDesigner;
        /// <summary>
        /// Maps a column type's full name, or one of the keys Default, OKButton and CancelButton,
        /// to markup whose {0} is the control ID.
        /// </summary>
        private Hashtable _codeLookup;
        /// <summary>
        /// Maps the same keys to the full type name of the control the markup creates, which
        /// selects the client binding scripts.
        /// </summary>
        private Hashtable _typeLookup;
        /// <summary>
        /// Kept so that each handler is attached only once, however often Refresh runs.
        /// </summary>
        private EnterTemplateEditingModeHandler _enterEvent;
        private ExitTemplateEditingModeHandler _exitEvent;

        /// <summary>
        /// The Initialize method is acutally called when the defaults create verb is used. 
        /// Just have that call Refresh to do the dirty work.
        /// </summary>
        public override void Initialize()
        {
            _codeLookup = new Hashtable(_controls.Length);
            for (int i = 0; i < _controls.Length; i++)
            {
                _codeLookup[_controls[i][0]] = _controls[i][1];
            }

            _typeLookup = new Hashtable(_controls.Length);
            for (int i = 0; i < _controls.Length; i++)
            {
                // The OK and Cancel rows have markup but no control type, so only rows with a
                // third entry enter _typeLookup.
                if (_controls[i].Length > 2)
                {
                    _typeLookup[_controls[i][0]] = _controls[i][2];
                }
            }

            Refresh();
        }

        private void AddIGToLookup()
        {
            for (int i = 0; i < _igControls.Length; i++)
            {
                // IG entries overwrite existing keys, so a type found in both tables would get the
                // IG editor; the shown tables share no keys.
                _codeLookup[_igControls[i][0]] = _igControls[i][1];
            }
            
            for (int i = 0; i < _igControls.Length; i++)
            {
                _typeLookup[_igControls[i][0]] = _igControls[i][2];
            }
        }

        public override void Refresh()
        {
            base.Refresh();
            _editRow = Behavior as RowEditingTemplate;

            // Find the grid designer for this behavior and
            // listen to the EnterTemplateEditingMode and ExitTemplateEditingMode events.
            if (Behavior.Grid != null && Behavior.Grid.Site != null)
            {
                // A flat grid's designer comes from the grid's own site. A behavior inside a
                // hierarchical grid has no Grid, so the next branch uses the owner collection's
                // ControlMain instead.
                System.ComponentModel.Design.IDesignerHost host = Behavior.Grid.Site.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
                _gridDesigner = host.GetDesigner(Behavior.Grid) as WebDataGridDesigner;
                // The null checks keep a repeated Refresh from attaching the same handler twice.
                if (_enterEvent == null)
                {
                    _enterEvent = new EnterTemplateEditingModeHandler(EnterTemplateEditingMode);
                    _gridDesigner.EnterTemplateEditingMode += _enterEvent;
                }
                if (_exitEvent == null)
                {
                    _exitEvent = new ExitTemplateEditingModeHandler(ExitTemplateEditingMode);
                    _gridDesigner.ExitTemplateEditingMode += _exitEvent;
                }
            }
            else if (Behavior.OwnerCollection != null && Behavior.OwnerCollection.ControlMain != null && Behavior.OwnerCollection.ControlMain.Site != null)
            {
                System.ComponentModel.Design.IDesignerHost host = Behavior.OwnerCollection.ControlMain.Site.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
                _hGridDesigner = host.GetDesigner(Behavior.OwnerCollection.ControlMain) as WebHierarchicalDataGridDesigner;
                if (_enterEvent == null)
                {
                    _enterEvent = new EnterTemplateEditingModeHandler(EnterTemplateEditingMode);
                    _hGridDesigner.EnterTemplateEditingMode += _enterEvent;
                }
                if (_exitEvent == null)
                {
                    _exitEvent = new ExitTemplateEditingModeHandler(ExitTemplateEditingMode);
                    _hGridDesigner.ExitTemplateEditingMode += _exitEvent;
                }

                //Find the owner band, the band containing the behavior
                _ownerBand = null;
                // Climbs owner collections until it reaches a Band or the hierarchical grid
                // itself, which serves as the root band. The band found here is named in the
                // generation prompt.
                GridBehaviorCollection bc = _editRow.OwnerCollection;
                while (_ownerBand == null)
                {
                    if (bc.Owner is WebHierarchicalDataGrid)
                    {
                        _ownerBand = (WebHierarchicalDataGrid)bc.Owner;
                    }
                    else if (bc.Owner is Band)
                    {
                        _ownerBand = (Band)bc.Owner;
                    }
                    else
                    {
                        bc = (bc.Owner as GridBehavior).OwnerCollection;	// behaviors can't own other behaviors. So you will never get here, :).
                    }
                }
            }
        }

        protected bool EditRowTempateAutoCreateCallback(object context)
        {
            string html;
            string appearanceRows1;

            // Formats the first IG template with a throwaway ID and asks the flat grid's designer
            // to parse it. A non-null result is the signal to add the IG editors; hierarchical
            // grids always get them.
            appearanceRows1 = string.Format(_igControls[0][1], "testID");

            if((_gridDesigner != null && _gridDesigner.GetTemplateFromText(appearanceRows1) != null)
                || _hGridDesigner != null)
            {
                AddIGToLookup();
            }

            html = "<div style=\"background-color:white;border:1px solid black;\">";

            // Columns come from the flat grid, or from the owner band found by the same climb as
            // in Refresh.
            GridFieldCollection fields = null;
            if (_editRow.Grid != null)
            {
                fields = _editRow.Grid.Columns;
            }
            else
            {
                IBand band = null;
                GridBehaviorCollection bc = _editRow.OwnerCollection;
                while (band == null)
                {
                    if (bc.Owner is WebHierarchicalDataGrid)
                    {
                        band = (WebHierarchicalDataGrid)bc.Owner;
                    }
                    else if (bc.Owner is Band)
                    {
                        band = (Band)bc.Owner;
                    }
                    else
                    {
                        bc = (bc.Owner as GridBehavior).OwnerCollection;
                    }
                }
                fields = band.Columns;
            }

            if (fields != null)
            {
                for (int i = 0; i < fields.Count; i++)
                {
                    ControlDataField field = fields[i];
                    // Template columns and hidden columns get neither an editor nor a binding.
                    if (field is TemplateDataField || field.Hidden) continue;

                    string objType = field.Type.FullName;
                    string editTemp = (string)_codeLookup[objType];
                    string controlTypes;
                    // Nullable bool gets a tri-state image with client script instead of a lookup
                    // entry. Other types use their own entry or fall back to the Default TextBox.
                    // A System.Decimal column gets the two-decimal numeric editor when IG editors
                    // were added, and the TextBox otherwise.
                    if (objType == typeof(bool?).FullName)
                    {
                        controlTypes = (string)_typeLookup["Default"];
                        editTemp = @"<img id=""{0}"" runat=""server"" alt="""" src="""" onclick=""_triStateImageClick(this)"" />";
                    }
                    else if (editTemp == null)
                    {
                        editTemp = (string)_codeLookup["Default"];
                        controlTypes = (string)_typeLookup["Default"];
                    }
                    else
                    {
                        controlTypes = (string)_typeLookup[field.Type.FullName];
                    }
                    // Each editor is labeled with the column key and given the ID control_ plus
                    // the key. A column Price yields "Price: " followed by a control with ID
                    // control_Price.
                    html += string.Format(field.Key + ": " + editTemp, "control_" + field.Key);
                    html += "<br/>";

                    // The binding ties the column to that same control ID, with get and set
                    // scripts chosen by control type so the client can read and write the editor's
                    // value.
                    RowEditingClientBinding bind = new RowEditingClientBinding();
                    bind.ColumnKey = field.Key;
                    bind.ControlID = "control_" + field.Key;
                    if (objType != typeof(bool?).FullName)
                    {
                        bind.GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(controlTypes);
                        bind.SetValueJavaScript = RowEditingClientBindingCollection.JavaScriptSetter(controlTypes);
                    }
                    else
                    {
                        // These pair with the _triStateImageClick handler in the image markup;
                        // {ClientID} and {value} stay as placeholders in the script text.
                        bind.GetValueJavaScript = "_getTriStateImageValue($get({ClientID}))";
                        bind.SetValueJavaScript = "_setTriStateImageValue($get({ClientID}),{value})";
                    }

                    _editRow.ClientBindings.Add(bind);
                }
            }

            // {0} is the button ID and {1} its localized text.
            html += string.Format(_codeLookup["OKButton"] as string, "buttonOK", SR.GetString("LD_RowEditingTemplate_OKBtn_Text"));
            html += " ";
            html += string.Format(_codeLookup["CancelButton"] as string, "buttonCancel", SR.GetString("LD_RowEditingTemplate_CancelBtn_Text"));
            html += "</div>";

            // The markup is parsed by whichever designer Refresh found; with neither, Template is
            // left unchanged.
            if (_gridDesigner != null)
            {
                _editRow.Template = _gridDesigner.GetTemplateFromText(html);
            }
            else if (_hGridDesigner != null)
            {
                _editRow.Template = _hGridDesigner.GetTemplateFromText(html);
            }

            // These IDs must match the ones given to the buttons in the generated markup.
            _editRow.OKButton = "buttonOK";
            _editRow.CancelButton = "buttonCancel";

            // Redraws the design surface so the new template shows.
            if (_gridDesigner != null)
            {
                _gridDesigner.UpdateDesignTimeHtml();
            }
            else if (_hGridDesigner != null)
            {
                _hGridDesigner.UpdateDesignTimeHtml();
            }

            // Returning true reports the change to InvokeTransactedChange as successful.
            return true;
        }

        private void EnterTemplateEditingMode(object sender, System.Web.UI.Design.TemplateModeChangedEventArgs e)
        {
            // Generation is offered only while no template exists, so this handler never replaces
            // an existing template.
            if(_editRow.Grid != null && _editRow.Template == null)
            {
                if (MessageBox.Show(SR.GetString("EditRowTemplateAutoCreate"), SR.GetString("MBEditRow"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // We need to ensure transactional integrity for Visual Studio
                    System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(_editRow.Grid, this.EditRowTempateAutoCreateCallback, null, "EditRowTempateAutoCreate");
                }
            }
            else if (_editRow.OwnerCollection != null && _editRow.OwnerCollection.ControlMain != null && _editRow.Template == null && _ownerBand != null)
            {
                // Names the band by its Key, or by DataMember when the Key is empty.
                if (MessageBox.Show(String.Format(SR.GetString("EditRowTemplateAutoCreateBand"), (String.IsNullOrEmpty(_ownerBand.Key) ? _ownerBand.DataMember : _ownerBand.Key)), 
                    SR.GetString("MBEditRow"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // We need to ensure transactional integrity for Visual Studio
                    System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(_editRow.OwnerCollection.ControlMain, this.EditRowTempateAutoCreateCallback, null, "EditRowTempateAutoCreate");
                }
            }
        }

        private void ExitTemplateEditingMode(object sender, System.Web.UI.Design.TemplateModeChangedEventArgs e)
        {
            // Makes the flat grid, or otherwise the hierarchical grid, rebuild its templates once
            // editing ends.
            if (_editRow.Grid != null)
            {
                _editRow.Grid.EnsureTemplates();
            }
            else if (_editRow.OwnerCollection != null && _editRow.OwnerCollection.ControlMain != null)
            {
                ((WebHierarchicalDataGrid)_editRow.OwnerCollection.ControlMain).EnsureTemplates();
            }
        }

        #endregion

        #region template text lookup when adding control

        /// <summary>
        /// Each row holds a lookup key and markup with {0} for the control ID and {1} for button
        /// text. Editor rows add the control's full type name.
        /// </summary>
        private string[][] _controls = {
            new string[] { "Default", @"<asp:TextBox ID=""{0}"" runat=""server""></asp:TextBox>", "System.Web.UI.WebControls.TextBox" },
            new string[] { "System.Boolean", @"<asp:CheckBox ID=""{0}"" runat=""server"" />", "System.Web.UI.WebControls.CheckBox" },
            new string[] { "OKButton", @"<asp:Button ID=""{0}"" runat=""server"" Text=""{1}"" UseSubmitBehavior=""False"" OnClientClick=""return"" />" },
            // Set CausesValidation=false for the Cancel button
            new string[] { "CancelButton", @"<asp:Button ID=""{0}"" runat=""server"" Text=""{1}"" UseSubmitBehavior=""False"" OnClientClick=""return"" CausesValidation=""False"" />" },
        };

        /// <summary>
        /// Integer editors allow no decimals and span each CLR type's range, such as -128 to 127
        /// for System.SByte. Decimal allows two places, while Single and Double keep the editor
        /// defaults.
        /// </summary>
        private string[][] _igControls = {
            new string[] { "System.DateTime", @"<ig:WebDateTimeEditor ID=""{0}"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebDateTimeEditor" },

            new string[] { "System.SByte", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""-128"" MaxValue=""127"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Byte", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""0"" MaxValue=""255"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.UInt16", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""0"" MaxValue=""65535"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.UInt32", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""0"" MaxValue=""4294967295"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.UInt64", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""0"" MaxValue=""18446744073709551615"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Int16", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""-32768"" MaxValue=""32767"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Int32", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""-2147483648"" MaxValue=""2147483647"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Int64", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""0"" MinValue=""-9223372036854775808"" MaxValue=""9223372036854775807"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Single", @"<ig:WebNumericEditor ID=""{0}"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Double", @"<ig:WebNumericEditor ID=""{0}"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
            new string[] { "System.Decimal", @"<ig:WebNumericEditor ID=""{0}"" MaxDecimalPlaces=""2"" runat=""server"" />", "Infragistics.Web.UI.EditorControls.WebNumericEditor" },
        };
        #endregion
        #endregion
    }
}
