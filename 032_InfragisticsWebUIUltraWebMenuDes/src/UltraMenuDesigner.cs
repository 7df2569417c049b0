/*
 * Design-time support for the UltraWebMenu control in the Visual Studio web designer. Smart-tag
 * actions and designer verbs both lead to the designer's own handlers, and these open a
 * WebMenuDesignerDialog at a chosen starting page. GetDesignTimeHtml makes default styles once for
 * a menu that has items but no styles, raises change notifications so generated code writes the
 * properties out, and closes a table tag the base markup left open. DataBind clears and rebinds
 * items only when a data source exists or there are no items to lose.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Text;
using System.Windows.Forms;
using Infragistics.WebUI.UltraWebNavigator;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebTree.Design.ImageTreeDesignerClasses;
using Infragistics.Web.DataSource.Design;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
  #region UltraMenuDesigner

  /// <summary>
  /// Extends the hierarchical data-bound designer base, so rendering, persistence and sample data
  /// come from the base unless overridden here.
  /// </summary>
  public class UltraMenuDesigner :
    HierarchicalDataBoundControlDesignerBase
  {
        #region Private Members

    /// <summary>
    /// Built on the first read of ActionLists and returned unchanged on every later read.
    /// </summary>
    private System.ComponentModel.Design.DesignerActionListCollection _ActionLists;

    private bool emptyDataBinding = false;

    internal string oldDataSource = null;

    internal string oldDataMember = null;

        #endregion

        #region Task Action List

        #region WebMenuDesignerActionList

    /// <summary>
    /// Smart-tag list whose two public methods forward to callbacks supplied by the owning
    /// designer, so the panel holds no dialog logic of its own.
    /// </summary>
    public class WebMenuDesignerActionList : DesignerActionList
    {
      /// <summary>
      /// The handlers passed in are stored as given; a null handler makes the matching method do
      /// nothing.
      /// </summary>
      public WebMenuDesignerActionList(System.ComponentModel.IComponent component, System.EventHandler onEditItemStructure, System.EventHandler onEditItemBindings)
          : base(component)
      {
        this.OnEditItemStructure = onEditItemStructure;
        this.OnEditItemBindings = onEditItemBindings;
      }

      #region Helper designer action methods

      private System.EventHandler _OnEditItemStructure;

      private System.EventHandler OnEditItemStructure
      {
        get { return _OnEditItemStructure; }
        set { _OnEditItemStructure = value; }
      }

      private System.EventHandler _OnEditItemBindings;

      private System.EventHandler OnEditItemBindings
      {
        get { return _OnEditItemBindings; }
        set { _OnEditItemBindings = value; }
      }

      /// <summary>
      /// Passes this action list as the sender. The method must stay public and keep its name,
      /// because the method item below finds it by name.
      /// </summary>
      public void EditItemStructure()
      {
        if (this.OnEditItemStructure != null)
        {
          this.OnEditItemStructure(this, EventArgs.Empty);
        }
      }

      public void EditItemBindings()
      {
        if (this.OnEditItemBindings != null)
        {
          this.OnEditItemBindings(this, EventArgs.Empty);
        }
      }

      #endregion

      /// <summary>
      /// Returns one header and two method items, all in the same localized category, so the
      /// smart-tag panel shows both commands under one heading.
      /// </summary>
      public override DesignerActionItemCollection GetSortedActionItems()
      {
        DesignerActionItemCollection items = new DesignerActionItemCollection();

        string category = SR.GetString("WebMenuActionListBase_Actions_CategoryName");

        // category header item uses category name for display name
        items.Add(new DesignerActionHeaderItem(category));


        // method items
        items.Add(new DesignerActionMethodItem(this, "EditItemStructure", SR.GetString("EditItemStructure"), category, SR.GetString("EditItemStructure_Description"), false));

        items.Add(new DesignerActionMethodItem(this, "EditItemBindings", SR.GetString("EditItemBindings"), category, SR.GetString("EditItemBindings_Description"), false));

        return items;
      }
    }

        #endregion


    /// <summary>
    /// The base lists are added first so they appear before the menu's own list. Because the result
    /// is cached, base lists that change after the first read are not picked up.
    /// </summary>
    public override DesignerActionListCollection ActionLists
    {
      get
      {
        if (_ActionLists == null)
        {
          _ActionLists = new DesignerActionListCollection();
          _ActionLists.AddRange(base.ActionLists);
          // Both callbacks are the outer designer's handlers, so a smart-tag command behaves
          // exactly like the verb with the same name.
          _ActionLists.Add(new WebMenuDesignerActionList(this.Component, new EventHandler(OnEditItemStructure), new EventHandler(OnEditItemBindings)));
        }
        return _ActionLists;
      }
    }

        #endregion

        #region Boolean properties

        #region AllowResize


    /// <summary>
    /// Lets the control be resized on the design surface.
    /// </summary>
    public override bool AllowResize
    {
      get
      {
        return true;
      }
    }


        #endregion

        #endregion

        #region Verbs

        #region Local support

    /// <summary>
    /// Set after the first read of Verbs, so the two custom verbs are added only on that first
    /// call.
    /// </summary>
    private bool customVerbsAdded = false;

        #endregion

        #region Verbs


    /// <summary>
    /// Adds the two edit verbs to the base collection and returns that collection.
    /// </summary>
    public override DesignerVerbCollection Verbs
    {
      get
      {
        DesignerVerbCollection verbs = base.Verbs;

        // We should not check for the component being disposed here because we 
        // READ the component and verbs can be acquired before being rendered so 
        // this would never add verbs.
        if (!customVerbsAdded)
        {
          DesignerVerb verb = new DesignerVerb(SR.GetString("EditItemStructure"), new EventHandler(OnEditItemStructure));
          verbs.Add(verb);
          DesignerVerb verb2 = new DesignerVerb(SR.GetString("EditItemBindings"), new EventHandler(OnEditItemBindings));
          verbs.Add(verb2);

          customVerbsAdded = true;
        }

        return verbs;
      }
    }

        #endregion

        #region onXXX event handlers

    /// <summary>
    /// Null means no starting page is set on the dialog.
    /// </summary>
    protected override void OnQuickDesignClick(object o, EventArgs e)
    {
      ShowQuickDesigner(null);
    }

    protected void OnEditItemBindings(object o, EventArgs e)
    {
      // The string is handed to the dialog as the key of the page to open first.
      ShowQuickDesigner("Item Bindings");
    }

    protected void OnEditItemStructure(object o, EventArgs e)
    {
      ShowQuickDesigner("Menu Item Structure");
    }

        #endregion

        #region ShowQuickDesigner

    /// <summary>
    /// The dialog is disposed by the using block once it closes, whichever way it was shown.
    /// </summary>
    protected void ShowQuickDesigner(string initialNodeKey)
    {
      using (WebMenuDesignerDialog dialog = new WebMenuDesignerDialog((Infragistics.WebUI.UltraWebNavigator.UltraWebMenu)this.Component, this))
      {
        dialog.InitialNodeKey = initialNodeKey;

        // The dialog will appear behind the IDE if the dialog is opened when 
        // the IDE is maximized
        //
        // Using the recommended approach from MSDN, try to show the dialog as a
        // modal dialog using System.Windows.Forms.Design.IUIService otherwise,
        // employ the alternate form.
        //
        IUIService srv = this.GetService(typeof(IUIService)) as IUIService;
        // Without the IDE's UI service, the dialog is shown as a plain modal form.
        if (null == srv)
          dialog.ShowDialog();
        else
          srv.ShowDialog(dialog);
      }
    }

        #endregion

        #region OnComponentChanged

    /// <summary>
    /// OnComponentChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public override void OnComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
    {
      base.OnComponentChanged(sender, e);
    }

        #endregion

        #endregion

        #region Initialization

        #region LoadStyleTemplate

    /// <summary>
    /// LoadStyleTemplate
    /// </summary>
    /// <param name="stylesFilename"></param>
    private void LoadStyleTemplate(string stylesFilename, bool bOverride)
    {
      UpdateDesignTimeHtml();
    }

        #endregion LoadStyleTemplate

        #region GetInstallRoot

    /// <summary>
    /// Reads the default value of a key under HKEY_CLASSES_ROOT. If the key is missing it is
    /// created, and null is returned if it still cannot be opened.
    /// </summary>
    public string GetInstallRoot()
    {
      RegistryKey installKey = Registry.ClassesRoot.OpenSubKey(@"Infragistics.Web.UltraWebNavigator\Version1\InstallDir");

      if (installKey == null)
      {
                string installDirKey = @"Infragistics.Web.UltraWebNavigator\Version1\InstallDir";

                // Create the new key and its parent key(s), if necessary
                Registry.ClassesRoot.CreateSubKey(installDirKey);

                // Try to open the key we just created
                installKey = Registry.ClassesRoot.OpenSubKey(installDirKey);

                // If we failed to create the key OR we failed to open it 
                // for some odd reason, return null.
                if (null == installKey)
                    return null;
      }

      // Passing null reads the key's unnamed default value. For a key created just above, no value
      // has been set yet.
      string retVal = (string)installKey.GetValue(null);

      return retVal;
    }

        #endregion

    #endregion

        #region Design Time HTML

        #region Private Members

    // Used when data-bound control
    private const string initDesignTimeMenuHTML = 		
		"<div Style=\"padding-left:8px; padding-right:8px;\r\n" +
		"\t\toverflow:hidden; font-family:Tahoma;font-size:11px;color:buttontext;\r\n" +
		"\t\tbackground-color:buttonface;border: solid 1px;\r\n" +
		"\t\tborder-top-color:buttonhighlight;border-left-color:buttonhighlight;\r\n" +
		"\t\tborder-bottom-color:buttonshadow;border-right-color:buttonshadow; \r\n" +
		"\t\twidth:{0}; height:{1}; cursor:auto;\"><nobr>\r\n" +
		"\t\t<span>\r\n" +
		"\t\t<table width=\"100%\"border=1 style=\"font-family:Tahoma;font-size:11px;\"> \r\n" +
		"\t\t<tr> \r\n" +
		"\t\t<td style=\"font-weight:bold;\" align=\"center\">{2}</td>\r\n" +
		"\t\t<td align=\"center\">MenuItem2</td>\r\n" +
		"\t\t<td align=\"center\">MenuItem3</td>\r\n" +
		"\t\t</tr></table></span>\r\n" +
		"\t\t</nobr>\r\n" +
		"\t\t</div>";

    /// <summary>
    /// Template for a vertical layout: {0} is the width, {1} is the height and {2} is the title
    /// cell text.
    /// </summary>
    private const string initDesignTimeVerticalMenuHTML =
		"<div Style=\"padding-left:8px; padding-right:8px;\r\n" +
		"\t\toverflow:auto; font-family:Tahoma;font-size:8pt;color:buttontext;\r\n" +
		"\t\tbackground-color:buttonface;border: solid 1px;\r\n" +
		"\t\tborder-top-color:buttonhighlight;border-left-color:buttonhighlight;\r\n" +
		"\t\tborder-bottom-color:buttonshadow;border-right-color:buttonshadow; \r\n" +
		"\t\twidth:{0}; height:{1}; cursor:default;\"><nobr>\r\n" +
		"\t\t<div style=\"padding-bottom:4px; font-weight:bold; text-align:center;\">{2}</div>\r\n" +
		"\t\t<span  ><table width=\"100%\"border=1> \r\n" +
		"\t\t<tr> <td align=\"center\">New MenuItem1</td></tr>\r\n" +
		"\t\t<tr><td align=\"center\">MenuItem2</td></tr>\r\n" +
		"\t\t<tr><td align=\"center\">MenuItem3</td></tr>\r\n" +
		"\t\t</table></span>\r\n" +
		"\t\t</nobr>\r\n" +
		"\t\t</div>";


        #endregion Private Members

    /// <summary>
    /// Keeps default styles from being recreated by this designer instance, even if the user later
    /// deletes every style.
    /// </summary>
    private bool bMenuStylesCreatedOnce = false;


    /// <summary>
    /// Called each time the designer refreshes. Style creation happens only when the menu has
    /// items, styles is empty and the flag is still clear.
    /// </summary>
    public override string GetDesignTimeHtml()
    {
      string siteName = this.Component.Site.Name;

      Infragistics.WebUI.UltraWebNavigator.UltraWebMenu uwm = (Infragistics.WebUI.UltraWebNavigator.UltraWebMenu)this.Component;

      if (uwm.Items.Count > 0) // If the menu has items to display
      {
        if (uwm.Styles.Count == 0 && !bMenuStylesCreatedOnce)
        {
          uwm.InitializeDefaultStyles();
          bMenuStylesCreatedOnce = true;

          // Marking the designer dirty and raising a change for each class property makes these
          // generated styles persist, not just show on the surface.
          IsDirty = true;
          RaiseComponentChanged(null, "", "DefaultIslandClass");
          RaiseComponentChanged(null, "", "HoverClass");
          RaiseComponentChanged(null, "", "SeparatorClass");
        }
      }
      //
      base.GetPersistenceContent(); //to sync properties 
      //
      // Call RaiseComponentChanged for images so the codegen
      // will write the array out to the designer code
      RaiseComponentChanged(null, "", "Images");

      // If the trimmed markup starts with "<table" (ignoring case) but lacks a closing tag, one is
      // appended so the surrounding designer markup stays well formed.
      string temp = base.GetDesignTimeHtml();
      if (temp.Trim().ToLower().StartsWith("<table"))
      {
        if (!temp.ToLower().EndsWith("</table>"))
          temp += "</table>";
      }
      return temp;
    }
		

		#region DataBind

    /// <summary>
    /// A menu with three hand-built items and no DataSourceID or DataSource keeps its items
    /// untouched. Setting DataSourceID to a control's id clears them and binds from that source
    /// instead.
    /// </summary>
    protected override void DataBind(BaseDataBoundControl dataBoundControl)
    {
      Infragistics.WebUI.UltraWebNavigator.UltraWebMenu uwm = (Infragistics.WebUI.UltraWebNavigator.UltraWebMenu)dataBoundControl;

      // We only want to clear and re-dataBind if we have a data source
      // or no items to keep
      if ((uwm.DataSourceID != null && uwm.DataSourceID.Length > 0) ||
            uwm.DataSource != null ||
                uwm.Items.Count == 0)
      {
        uwm.Items.Clear();

        base.DataBind(uwm);
      }

      // Checked after any rebind, so it also covers a bind that produced no items.
      if (uwm.Items.Count == 0)
      {
        this.emptyDataBinding = true;
      }
    }
    #endregion

		#region GetSampleDataSource

    /// <summary>
    /// Returns the base class's sample hierarchy unchanged.
    /// </summary>
    protected override IHierarchicalEnumerable GetSampleDataSource()
    {
      return base.GetSampleDataSource();
    }

		#endregion

		#region UsePreviewControl
    /// <summary>
    /// True makes the base designer render from a temporary preview copy of the control, so
    /// design-time binding does not change the real component.
    /// </summary>
    protected override bool UsePreviewControl
    {
      get
      {
        return true;
      }
    }
		#endregion

    #endregion
  }

  #endregion 
}
