/*
 * Edits the client-side bindings between a row editing template's grid columns and the controls in
 * that template, as a modal dialog opened from the property grid.
 * ClientBindingsUITypeEditor.EditValue locates the owning grid, builds the form with the template
 * and its binding collection, and on OK copies the form's rows back inside a designer transaction.
 * The form builds one list row per grid column and keeps a ClientBindingDesigner in each row's Tag
 * as the working copy. Double-clicking a row shows a combo of free controls; choosing one loads
 * that control type's default getter and setter scripts. The script text boxes write back to the
 * selected row when they lose focus. The advanced button toggles the window between a narrow
 * layout and a wide layout that also shows the reset buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI;
using Infragistics.Web.UI.GridControls;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace Infragistics.Web.UI.Design
{
  /// <summary>
  /// Form class for a RowEditting Clien Bindings template
  /// </summary>
  public partial class ClientBindingsEditor : Form
  {
    #region Variables

      /// <summary>
      /// Supplies the template container controls that can be bound, the OK and Cancel button IDs,
      /// and the owner chain that leads to the grid columns.
      /// </summary>
      private Infragistics.Web.UI.GridControls.RowEditingTemplate _editRow;
      /// <summary>
      /// Read to build the list rows and written only by UpdateTargetCollection.
      /// </summary>
      private RowEditingClientBindingCollection _targetCollection;
      /// <summary>
      /// Tells btnAdvanced_Click which layout is showing so it can switch to the other one.
      /// </summary>
      private EditState currentEditState;

      /// <summary>
      /// Set by FillControlsCombo to the controls the combo was built from, and searched by
      /// FindControl when the combo selection changes.
      /// </summary>
      private System.Web.UI.ControlCollection _controls;
      /// <summary>
      /// The two widths differ by 316, so SetWindowState shifts Left by 158 to keep the window's
      /// centre in place.
      /// </summary>
      private Size largeSize = new Size(661, 502);
      private Size smallSize = new Size(345, 502);

    #endregion //Variables

    #region Constructors

      /// <summary>
      /// Constructor that receives a <see cref="RowEditingTemplate"/> and a <see cref="RowEditingClientBindingCollection"/>
      /// </summary>
      /// <param name="editRow">
      /// Instance of <see cref="RowEditingTemplate"/>.
      /// </param>
      /// <param name="targetCollection">
      /// Instance of <see cref="RowEditingClientBindingCollection"/> 
      /// </param>
      public ClientBindingsEditor(RowEditingTemplate editRow, RowEditingClientBindingCollection targetCollection)
      {
        // Both fields must be set before UpdateControlList runs, because it reads the template's
        // columns and the collection's bindings.
        _editRow = editRow;
        _targetCollection = targetCollection;

        // Creates the list and text boxes that UpdateControlList fills, so it has to run first.
        InitializeComponent();

        //Fill the list with the information in the target collection
        UpdateControlList();

        // Passing false keeps the start position; the Load handler repeats this call without
        // moving the window.
        SetWindowState(EditState.Simple, false);
      }

      #endregion Constructors

    #region Methods

      /// <summary>
      /// cId is the control ID of the row being edited, so that row's own control stays selectable.
      /// Only direct children are scanned, and Labels and non-WebControls are skipped. A control is
      /// left out when some list row already binds it, or when it is the template's OK or Cancel
      /// button, unless its ID equals cId. These checks run once per list row, so with an empty
      /// list no control is left out. Example: with rows bound to txtName and to none, editing the
      /// none row leaves txtName out, while editing the txtName row keeps it.
      /// </summary>
      private void FillControlsCombo(string cId)
      {
          this.cmbControlIds.Items.Clear();

          // The none entry is added first, so it is always the first choice and lets the user
          // unbind a column.
          this.cmbControlIds.Items.Add(SR.GetString("ClientBindings_None"));

          // A populated container is used directly; otherwise the template is instantiated into a
          // throwaway Panel so its controls can still be listed.
          if (this._editRow.TemplateContainer.Controls.Count > 0)
          {
              this._controls = this._editRow.TemplateContainer.Controls;
          }
          else
          {
              System.Web.UI.WebControls.Panel p = new System.Web.UI.WebControls.Panel();
              this._editRow.Template.InstantiateIn(p);
              this._controls = p.Controls;
          }

          if (this._controls != null)
          {
              foreach (System.Web.UI.Control item in this._controls)
              {
                  //From all controls we will take only Web Controls
                  WebControl control = item as WebControl;

                  if (control != null)
                  {
                      //Check if the control is not in the list
                      bool control_not_in_list = true;
                      if (!(control is System.Web.UI.WebControls.Label))
                      {
                          foreach (ListViewItem listItem in this.listOfControls.Items)
                          {
                              ClientBindingDesigner designer = listItem.Tag as ClientBindingDesigner;
                              // Matching by ID means a control with the same ID as a bound one, or
                              // as the OK or Cancel button, is treated as taken.
                              if (this._editRow.CancelButton == control.ID || this._editRow.OKButton == control.ID || designer.ControlID == control.ID)
                              {
                                  if (control.ID != cId)
                                  {
                                      control_not_in_list = false;
                                  }
                              }
                          }

                          if (control_not_in_list == true)
                          {
                              this.cmbControlIds.Items.Add(item.ID);
                          }
                      }
                  }
              }
          }
      }

      /// <summary>
      /// Updates the control list according the ControlBindingCollection
      /// </summary>        
      public void UpdateControlList()
      {
          // The collection is given the template container's controls before it is read to build
          // the rows.
          this._targetCollection.SyncWithControls(this._editRow.TemplateContainer.Controls);

          jsGetControlValue.Text = string.Empty;
          jsSetControlValue.Text = string.Empty;

          // The list is rebuilt from scratch, so any earlier row edits that were not copied back
          // are discarded.
          listOfControls.Items.Clear();

          // The columns come from the template's grid when it is set. Otherwise the owner chain is
          // climbed: an owner that is the hierarchical grid gives the grid itself as the band, an
          // owner Band gives that band and its grid, and any other owner is taken as a
          // GridBehavior whose own collection is tried next. Example: a template inside a behavior
          // that belongs to a Band needs one climb before it reaches the Band.
          GridFieldCollection source = null;

          if (this._editRow.Grid != null)
          {
              source = this._editRow.Grid.Columns;
          }
          else
          {
              Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid grid = null;
              Infragistics.Web.UI.GridControls.IBand parentBand = null;

              GridBehaviorCollection behaviorCollection = this._editRow.OwnerCollection;
              while (grid == null && parentBand == null)
              {
                  if (behaviorCollection.Owner is WebHierarchicalDataGrid)
                  {
                      grid = (WebHierarchicalDataGrid)behaviorCollection.Owner;
                      parentBand = grid;
                  }
                  else if (behaviorCollection.Owner is Band)
                  {
                      parentBand = (Band)behaviorCollection.Owner;
                      grid = ((Band)parentBand).Owner;
                  }
                  else
                  {
                      behaviorCollection = (behaviorCollection.Owner as GridBehavior).OwnerCollection;
                  }
              }

              //Since a Behavior could only exist within a Grid then there 
              //will always be a WebHierarchicalDataGrid or a Band object. 
              source = parentBand.Columns;
          }

          // Without columns the list stays empty and the text boxes stay cleared.
          if (source == null)
              return;

          foreach (GridField item in source)
          {
              ClientBindingDesigner designer = new ClientBindingDesigner();
              // The collection is looked up by column key; null means the column has no binding
              // yet.
              RowEditingClientBinding binding = this._targetCollection[item.Key];

              if (binding == null)
              {
                  designer.ColumnKey = item.Key;
                  // Unbound columns store the localized none text as their ControlID, and every
                  // other method detects "unbound" by comparing against that same string.
                  designer.ControlID = SR.GetString("ClientBindings_None");                  
              }
              else
              {
                  designer.ColumnKey = binding.ColumnKey;
                  designer.ControlID = binding.ControlID;
                  designer.GetValueJavaScript = binding.GetValueJavaScript;
                  designer.SetValueJavaScript = binding.SetValueJavaScript;
              }

              // Column 0 holds the key and column 1 the control ID; the double-click and combo
              // handlers read and write SubItems[1].
              var item1 = new ListViewItem(new string[] { designer.ColumnKey, designer.ControlID });
              item1.Tag = designer;
              SetImageOnItem(item1);
              listOfControls.Items.Add(item1);
          }
      }      

      /// <summary>
      /// Sets the image of the list item depending on the javascript getter/setter
      /// </summary>
      /// <param name="listItem">
      /// List item whose Tag holds a <see cref="ClientBindingDesigner" />
      /// </param>
      protected void SetImageOnItem(ListViewItem listItem)
      {
          // A row gets image 0 from the icons list when its binding is inconsistent: it is bound
          // but lacks either script, or it is unbound but still has a script. Example: bound to
          // txtName with only a getter gives the icon, and unbound with both scripts empty gives
          // none.
          ClientBindingDesigner designer = (ClientBindingDesigner)listItem.Tag;

          if ((designer.ControlID != SR.GetString("ClientBindings_None") && 
               (string.IsNullOrEmpty(designer.SetValueJavaScript) || string.IsNullOrEmpty(designer.GetValueJavaScript))) ||
              (designer.ControlID == SR.GetString("ClientBindings_None") && 
               (!string.IsNullOrEmpty(designer.SetValueJavaScript) || !string.IsNullOrEmpty(designer.GetValueJavaScript)))
             )
          {
              listItem.ImageIndex = 0;
          }
          else
          {
              listItem.ImageIndex = -1;          
          }
      }

      /// <summary>
      /// Updates the ControlBindingCollection according to the control list
      /// </summary>        
      public void UpdateTargetCollection()
      {
        // For each row, none removes any existing binding for the column; any other control ID
        // adds a binding keyed by the column if one is missing, then copies the control ID and
        // both scripts onto it. Unbound rows with no binding change nothing, and bindings for keys
        // without a list row are left untouched.
        foreach (ListViewItem item in listOfControls.Items)
        {
          ClientBindingDesigner designer = item.Tag as ClientBindingDesigner;

          RowEditingClientBinding currentBinding = this._targetCollection[designer.ColumnKey];
          
          if (designer.ControlID == SR.GetString("ClientBindings_None"))
          {
            if (currentBinding != null)
            {
              this._targetCollection.Remove(currentBinding);
            }
          }
          else
          {
            if (currentBinding == null)
            {
              currentBinding = new RowEditingClientBinding();
              currentBinding.ColumnKey = designer.ColumnKey;
              this._targetCollection.Add(currentBinding);
            }
            currentBinding.ControlID = designer.ControlID;
            currentBinding.GetValueJavaScript = designer.GetValueJavaScript;
            currentBinding.SetValueJavaScript = designer.SetValueJavaScript;
          }          
        }
      }

      #region ResetJavaScript

      /// <summary>
      /// Restores the default script for the selected row's control type. Only the script and box
      /// named by target are reset, so the other script keeps its edited text.
      /// </summary>
      private void ResetJavaScript(JavaScriptTarget target)
      {
          // Without a selected row there is nothing to reset.
          if (listOfControls.SelectedItems.Count == 0)
              return;

          ListViewItem item = listOfControls.SelectedItems[0];
          ClientBindingDesigner designer = (ClientBindingDesigner)item.Tag;
          // Only the container's direct children are searched, and the first ID match wins. If
          // nothing matches, for example when the row is unbound, neither the row nor the text
          // boxes change.
          foreach (System.Web.UI.Control control in this._editRow.TemplateContainer.Controls)
          {
              if (control.ID == designer.ControlID)
              {
                  if (target == JavaScriptTarget.Get || target == JavaScriptTarget.Both)
                  {
                      designer.GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(control.GetType());
                      jsGetControlValue.Text = designer.GetValueJavaScript;
                  }
                  if (target == JavaScriptTarget.Set || target == JavaScriptTarget.Both)
                  {
                      designer.SetValueJavaScript = RowEditingClientBindingCollection.JavaScriptSetter(control.GetType());
                      jsSetControlValue.Text = designer.SetValueJavaScript;
                  }
                  break;
              }
          }
      }

      #endregion //ResetJavaScript

      #region SetWindowState

      /// <summary>
      /// Calls the two-argument overload with updateLocation set to true, so the window is moved to
      /// stay centred.
      /// </summary>
      private void SetWindowState(EditState state)
      {
          SetWindowState(state, true);
      }

      private void SetWindowState(EditState state, bool updateLocation)
      {
          currentEditState = state;
          if (state == EditState.Simple)
          {
              //center the control
              if (updateLocation)
              {
                  // Shrinking from 661 to 345 moves Left right by 158, so the window keeps its
                  // centre.
                  Left += (largeSize.Width - smallSize.Width) / 2;
              }

              // The chained assignment sets MinimumSize first, so when shrinking the old, larger
              // minimum no longer blocks the smaller Size.
              Size = MinimumSize = smallSize;
              btnResetGet.Visible = false;
              btnResetSet.Visible = false;
              // Image 0 is the one keyed as the expand image, shown while the narrow layout is
              // active.
              btnAdvanced.BackgroundImage = advancedButtonImages.Images[0];
          }
          else
          {
              if (updateLocation)
              {
                  // Growing back to 661 moves Left left by 158, undoing the shift made for the
                  // narrow layout.
                  Left -= (largeSize.Width - smallSize.Width) / 2;
              }

              Size = MinimumSize = largeSize;
              btnResetGet.Visible = true;
              btnResetSet.Visible = true;
              // Image 1 is the one keyed as the collapse image, shown while the wide layout is
              // active.
              btnAdvanced.BackgroundImage = advancedButtonImages.Images[1];
          }

          
      }

      #endregion // SetWindowState

    #endregion Methods
      #region Event Handlers

      /// <summary>
      /// The form always opens in the narrow layout at the position ShowDialog gives it.
      /// </summary>
      private void ClientBindingsEditor_Load(object sender, EventArgs e)
      {
          //default straight to simple mode  
          SetWindowState(EditState.Simple, false);
        
      }

      private void btnAdvanced_Click(object sender, EventArgs e)
      {
          if (currentEditState == EditState.Simple)
          {
              SetWindowState(EditState.Advanced);
          }
          else
          {
              SetWindowState(EditState.Simple);
          }
      }

      #region Reset Buttons

      /// <summary>
      /// Resets both scripts of the selected row, with the same lookup and the same no-match
      /// behaviour as ResetJavaScript with Both.
      /// </summary>
      private void btnReset_Click(object sender, EventArgs e)
      {
          if (listOfControls.SelectedItems.Count == 0)
              return;

          ListViewItem item = listOfControls.SelectedItems[0];
          ClientBindingDesigner designer = (ClientBindingDesigner)item.Tag;
          foreach (System.Web.UI.Control control in this._editRow.TemplateContainer.Controls)
          {
              if (control.ID == designer.ControlID)
              {
                  designer.GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(control.GetType());
                  designer.SetValueJavaScript = RowEditingClientBindingCollection.JavaScriptSetter(control.GetType());
                  
                  jsGetControlValue.Text = designer.GetValueJavaScript;
                  jsSetControlValue.Text = designer.SetValueJavaScript;
                  break;
              }
          }
      }

      private void btnResetGet_Click(object sender, EventArgs e)
      {
          this.ResetJavaScript(JavaScriptTarget.Get);
      }

      private void btnResetSet_Click(object sender, EventArgs e)
      {
          this.ResetJavaScript(JavaScriptTarget.Set);
      }

      #endregion //Reset Buttons      

      /// <summary>
      /// Clearing the boxes first means they stay empty when the selection is lost; otherwise they
      /// show the selected row's stored scripts.
      /// </summary>
      private void listOfControls_SelectedIndexChanged(object sender, EventArgs e)
      {
          jsGetControlValue.Text = string.Empty;
          jsSetControlValue.Text = string.Empty;
        
          if (listOfControls.SelectedItems.Count > 0)
          {
            ListViewItem item = listOfControls.SelectedItems[0];
            ClientBindingDesigner designer = item.Tag as ClientBindingDesigner;
            
            jsGetControlValue.Text = designer.GetValueJavaScript;
            jsSetControlValue.Text = designer.SetValueJavaScript;            
          }
      }
        
      /// <summary>
      /// The combo is rebuilt for the row's current control and placed over its second cell: left
      /// is the list's left plus the item's X plus the first column's width. Example: list at 10,
      /// item X 0 and width 120 give 130. Focusing it lets cmbColumnKey_Leave hide it again when
      /// the user moves away.
      /// </summary>
      private void listOfControls_MouseDoubleClick(object sender, MouseEventArgs e)
      {
          if (listOfControls.SelectedItems.Count > 0)
          {
              ListViewItem item = listOfControls.SelectedItems[0];

              this.FillControlsCombo(item.SubItems[1].Text);

              cmbControlIds.Left = listOfControls.Left + item.Position.X + listOfControls.Columns[0].Width;
              cmbControlIds.Top = listOfControls.Top + item.Position.Y;

              // Because the rebuilt combo starts with no selection, choosing an ID that is present
              // raises SelectedIndexChanged, and cmbColumnKey_SelectedIndexChanged reloads that
              // control's default scripts into the row.
              cmbControlIds.SelectedItem = item.SubItems[1].Text;
              cmbControlIds.Visible = true;
              cmbControlIds.Focus();              
          }
      }

      /// <summary>
      /// Writes the chosen ID into the row's cell and its designer. When FindControl finds a
      /// control with that ID in _controls, including nested ones, both scripts are replaced with
      /// the defaults for its type. Choosing none usually finds no control, so the old scripts
      /// stay. The text boxes and the row icon are not updated here.
      /// </summary>
      private void cmbColumnKey_SelectedIndexChanged(object sender, EventArgs e)
      {          
          if (listOfControls.SelectedItems.Count > 0)
          {
              ListViewItem item = listOfControls.SelectedItems[0];

              item.SubItems[1].Text = cmbControlIds.SelectedItem.ToString();

              ClientBindingDesigner designer = (ClientBindingDesigner)item.Tag;
              designer.ControlID = item.SubItems[1].Text;

              System.Web.UI.Control control = FindControl(_controls, designer.ControlID);
              if (control != null)
              {
                  designer.GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(control.GetType());
                  designer.SetValueJavaScript = RowEditingClientBindingCollection.JavaScriptSetter(control.GetType());
              }
          }
      }

      /// <summary>
      /// Searches depth first: each child's ID is checked before its own children are searched, and
      /// the first match found is returned. It returns null when the collection is null or no
      /// control matches.
      /// </summary>
      private System.Web.UI.Control FindControl(System.Web.UI.ControlCollection controls, string controlId)
      {
          System.Web.UI.Control returnValue = null;
          if (controls != null)
          {
              foreach (System.Web.UI.Control item in controls)
              {
                  if (item.ID == controlId)
                  {
                      returnValue = item;
                      break;
                  }
                  else
                  {
                      if (item.HasControls())
                      {
                          System.Web.UI.Control auxControl = FindControl(item.Controls, controlId);
                          if (auxControl != null)
                          {
                              returnValue = auxControl;
                              break;
                          }
                      }
                  }
              }
          }
          return returnValue;
      }

      /// <summary>
      /// Copies the box text into the selected row's getter and refreshes the row's icon, since a
      /// missing script changes whether the row is flagged.
      /// </summary>
      private void jsGetControlValue_Leave(object sender, EventArgs e)
      {
          if (listOfControls.SelectedItems.Count > 0)
          {
            ListViewItem item = listOfControls.SelectedItems[0];
            ClientBindingDesigner designer = item.Tag as ClientBindingDesigner;
            designer.GetValueJavaScript = jsGetControlValue.Text;
            SetImageOnItem(item);
          }      
      }

      /// <summary>
      /// Copies the box text into the selected row's setter and refreshes the row's icon in the
      /// same way as the getter box.
      /// </summary>
      private void jsSetControlValue_Leave(object sender, EventArgs e)
      {
          if (listOfControls.SelectedItems.Count > 0)
          {
            ListViewItem item = listOfControls.SelectedItems[0];
            ClientBindingDesigner designer = item.Tag as ClientBindingDesigner;
            designer.SetValueJavaScript = jsSetControlValue.Text;
            SetImageOnItem(item);
          }      
      }

      /// <summary>
      /// Hiding the combo ends the inline edit; the chosen value was already applied when its
      /// selection changed.
      /// </summary>
      private void cmbColumnKey_Leave(object sender, EventArgs e)
      {
        cmbControlIds.Visible = false;        
      }
    #endregion Event Handlers    
  }

  /// <summary>
  /// Class where binding information is kept
  /// </summary>
  internal class ClientBindingDesigner
  {
    #region MemberVariables

    /// <summary>
    /// Holds one row's working values; _controlID holds the localized none text while the column is
    /// unbound.
    /// </summary>
    private string _columnKey;
    private string _controlID;
    private string _getValueJavaScript;
    private string _setValueJavaScript;

    #endregion MemberVariables

    #region Properties
  
      public string ColumnKey
      {
          get { return this._columnKey; }
          set { this._columnKey = value; }
      }

      public string ControlID
      {
          get { return this._controlID; }
          set { this._controlID = value; }
      }

      public string GetValueJavaScript
      {
          get { return this._getValueJavaScript; }
          set { this._getValueJavaScript = value; }
      }

      public string SetValueJavaScript
      {
          get { return this._setValueJavaScript; }
          set { this._setValueJavaScript = value; }
      }

    #endregion Properties
  }

  /// <summary>
  /// Editor class used to open the custom Collection Editor
  /// </summary>
  internal class ClientBindingsUITypeEditor : UITypeEditor
  {
      /// <summary>
      /// Returns null when the edited instance is not a RowEditingTemplate. The grid is found from
      /// the template's Grid or by climbing the same owner chain as UpdateControlList, and the
      /// designer host is then taken from that grid's Site. The collection shown in the dialog
      /// comes from the GridItem's Value. Nothing is copied back unless the dialog closes with OK.
      /// </summary>
      public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
      {
          IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

          RowEditingTemplate template = context.Instance as RowEditingTemplate;
          if (template == null)
              return null;

          WebControl webControl = null;

          if (template.Grid != null)
          {
              webControl = template.Grid;
          }
          else if (template.OwnerCollection != null && template.OwnerCollection.Owner != null)
          {
              Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid grid = null;
              Infragistics.Web.UI.GridControls.IBand parentBand = null;

              GridBehaviorCollection behaviorCollection = template.OwnerCollection;
              while (grid == null && parentBand == null)
              {
                  if (behaviorCollection.Owner is WebHierarchicalDataGrid)
                  {
                      grid = (WebHierarchicalDataGrid)behaviorCollection.Owner;
                      parentBand = grid;
                  }
                  else if (behaviorCollection.Owner is Band)
                  {
                      parentBand = (Band)behaviorCollection.Owner;
                      grid = ((Band)parentBand).Owner;
                  }
                  else
                  {
                      behaviorCollection = (behaviorCollection.Owner as GridBehavior).OwnerCollection;
                  }
              }

              webControl = grid;
          }

          host = (IDesignerHost)webControl.Site.GetService(typeof(IDesignerHost));

          System.Windows.Forms.GridItem item = provider as System.Windows.Forms.GridItem;

          IComponentChangeService service =
              (IComponentChangeService)provider.GetService(typeof(IComponentChangeService));
          
          ClientBindingsEditor editor = new ClientBindingsEditor(template, item.Value as RowEditingClientBindingCollection);
        
          if (editor.ShowDialog() == DialogResult.OK)
          {              
              // Copying back inside a transaction named after the property groups the binding
              // changes into one designer change.
              using (DesignerTransaction dt = host.CreateTransaction("Modify " + context.PropertyDescriptor.DisplayName))
              {
                  editor.UpdateTargetCollection();
                  dt.Commit();
                  // Refreshing the grid's type information makes the property grid read the
                  // changed bindings again.
                  TypeDescriptor.Refresh(webControl);
              }
          }
          // The same collection object is returned, since the editor changes it in place.
          return value;          
      }

      /// <summary>
      /// Modal makes the property grid show a button that opens this dialog.
      /// </summary>
      public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
      {
          return UITypeEditorEditStyle.Modal;
      }
  }
}
