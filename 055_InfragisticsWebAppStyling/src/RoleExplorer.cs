/*
 * A user control that hosts one "Roles" tab holding a RoleTree, and forwards filtering, selection,
 * reference and used-state requests to that tree. The constructor runs the designer layout first
 * and then InitializeUI, which docks the tree into the tab page found by its "Roles" key. Queries
 * about the current selection first check that the selected tab's key is "Roles", and otherwise
 * answer null or Unknown. Selections made in the tree and tab changes are both passed on as this
 * control's RoleSelected event.
 */
namespace Infragistics.Web.AppStyling
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win;
    using System.Text;
    using Infragistics.Shared;
    using System.Design;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinListView;

    /// <summary>
    /// Visual roles explorer.
    /// </summary>
    public class RoleExplorer : AppStylerDialogDependentControlBase
    {
        #region Windows Form Designer generated code

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabRoleExplorer;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Backing field for the RoleTree property, created on first read of that property; the
        /// SelectedObject getter reads this field directly, so it does not create the tree.
        /// </summary>
        private RoleTree roleTree;

        #region Constructors

        internal RoleExplorer()
            : base()
        {
            // Must run before InitializeUI, because InitializeUI looks up the tab page by the
            // "Roles" key that InitializeComponent assigns.
            this.InitializeComponent();
            this.InitializeUI();
        }

        #endregion ..Constructors

        #region Overridden Methods


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True for dispose.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
               // The tree only exists once the RoleTree property has been read, so this guards the
               // case where it never was.
               if (this.roleTree != null)
               {
                  // Unsubscribing before disposing means the tree no longer holds a delegate back
                  // to this control.
                  this.roleTree.RoleSelected -= new System.EventHandler(this.roleTree_RoleSelected);
                  this.roleTree.Dispose();
               }
               
               if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }
      
        #endregion // Overridden Methods

        #region InitializeComponent
        /// <summary>
        /// Designer-generated layout: most values are read from the resource manager under
        /// "control.Property" keys, so changes belong in the resources as well as here. It also
        /// gives the single tab the key "Roles", which later lookups depend on, and hooks
        /// SelectedTabChanged. BeginInit and SuspendLayout are paired with EndInit and ResumeLayout
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RoleExplorer));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabRoleExplorer = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabRoleExplorer)).BeginInit();
            this.tabRoleExplorer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleDescription")));
            this.ultraTabPageControl1.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleName")));
            this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
            this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
            this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
            this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
            this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
            this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
            this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
            this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
            // 
            // tabRoleExplorer
            // 
            this.tabRoleExplorer.AccessibleDescription = ((string)(resources.GetObject("tabRoleExplorer.AccessibleDescription")));
            this.tabRoleExplorer.AccessibleName = ((string)(resources.GetObject("tabRoleExplorer.AccessibleName")));
            this.tabRoleExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabRoleExplorer.Anchor")));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.tabRoleExplorer.Appearance = appearance1;
            this.tabRoleExplorer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabRoleExplorer.BackgroundImage")));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.tabRoleExplorer.ClientAreaAppearance = appearance2;
            this.tabRoleExplorer.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                         this.ultraTabSharedControlsPage1,
                                                                                         this.ultraTabPageControl1});
            this.tabRoleExplorer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabRoleExplorer.Dock")));
            this.tabRoleExplorer.Enabled = ((bool)(resources.GetObject("tabRoleExplorer.Enabled")));
            this.tabRoleExplorer.Font = ((System.Drawing.Font)(resources.GetObject("tabRoleExplorer.Font")));
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.tabRoleExplorer.HotTrackAppearance = appearance3;
            this.tabRoleExplorer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabRoleExplorer.ImeMode")));
            this.tabRoleExplorer.Location = ((System.Drawing.Point)(resources.GetObject("tabRoleExplorer.Location")));
            this.tabRoleExplorer.Name = "tabRoleExplorer";
            this.tabRoleExplorer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabRoleExplorer.RightToLeft")));
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
            appearance4.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance4.ImageBackground")));
            appearance4.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(5, 14, 5, 0);
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");

            this.tabRoleExplorer.SelectedTabAppearance = appearance4;
            this.tabRoleExplorer.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabRoleExplorer.Size = ((System.Drawing.Size)(resources.GetObject("tabRoleExplorer.Size")));
            this.tabRoleExplorer.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.RoundedTabFlat;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
            appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
            appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
            this.tabRoleExplorer.TabHeaderAreaAppearance = appearance5;
            this.tabRoleExplorer.TabIndex = ((int)(resources.GetObject("tabRoleExplorer.TabIndex")));
            ultraTab1.Key = "Roles";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            this.tabRoleExplorer.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                                     ultraTab1});
            this.tabRoleExplorer.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.tabRoleExplorer.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.tabRoleExplorer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tabRoleExplorer.Visible = ((bool)(resources.GetObject("tabRoleExplorer.Visible")));
            this.tabRoleExplorer.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabRoleExplorer_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleDescription")));
            this.ultraTabSharedControlsPage1.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleName")));
            this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
            this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
            this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
            this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
            this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
            this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
            // 
            // RoleExplorer
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.tabRoleExplorer});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "RoleExplorer";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.tabRoleExplorer)).EndInit();
            this.tabRoleExplorer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region InitializeUI

        private void InitializeUI()
        {
            // Fill docking replaces whatever Dock value the resources supplied, and BringToFront
            // places the tab control at the top of the z-order.
            this.tabRoleExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRoleExplorer.BringToFront();

            // Reading the RoleTree property here creates the tree and subscribes to its
            // RoleSelected event before the tree is placed in the page.
            this.tabRoleExplorer.Tabs["Roles"].TabPage.Controls.Add( this.RoleTree );
            this.RoleTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RoleTree.BringToFront();

        }

        #endregion // InitializeUI

        #region ClearSelectedObject

        private void ClearSelectedObject()
        {
            // With no style library loaded nothing is cleared, and the tab selection is left as it
            // is.
            if (this.AppStylistSupport.ApplicationStyleLibrary == null)
                return;

            UltraTab tab = this.tabRoleExplorer.SelectedTab;
         
            switch (tab.Key)
            {
               case "Roles":
                      // Passing null through SetSelectedRole also reselects the Roles tab before
                      // clearing the tree's selection.
                      this.SetSelectedRole(null);
                  break;
            }
        }

        #endregion // ClearSelectedObject


        #endregion // Windows Form Designer generated code

        #region EnableControls

        internal void EnableControls()
        {
            // The tree is usable only while a style set is selected, and is disabled otherwise.
            bool classicEnabled = this.AppStylistSupport.HasSelectedStyleSet;
         
            this.RoleTree.Enabled = classicEnabled;      
        }

        #endregion // EnableControls



            
        /// <summary>
        /// Filters the visible roles in the treeview to return roles with a 
        /// specified value in the ComponentRoles collection.
        /// </summary>
        /// <param name="componentRoleName">The name of the component role 
        /// used for filtering.</param>
        public void FilterBy(string componentRoleName)
        {
           this.RoleTree.FilterBy(componentRoleName);
        }

        #region GetComponentRoleFilterState

        /// <summary>
        /// Retrieves If the role explorer is currently filtering and 
        /// the currrent componentRole used for the roles list.
        /// </summary>
        /// <param name="name">The name of the component role used.</param>
        internal ComponentRoleFilterState GetComponentRoleFilterState(string name)
        {
           return this.RoleTree.GetComponentRoleFilterState(name);  
        }

        #endregion //GetComponentRoleFilterState

        #region GetCurrentContext

        internal RoleExplorerContext GetCurrentContext()
        {
         // Unknown is returned both when no tab is selected and when the selected tab's key is not
         // "Roles".
         if (this.tabRoleExplorer.SelectedTab == null)
                 return RoleExplorerContext.Unknown;
                 
         switch (this.tabRoleExplorer.SelectedTab.Key)
         {
               case (string)"Roles":
                  return this.RoleTree.GetCurrentContext();
         }

         return RoleExplorerContext.Unknown;
        }

        #endregion //GetCurrentContext


        internal string GetSelectedObjectName()
        {
         // SelectedObject is already null when no tab is selected or the tab is not "Roles", so
         // this check covers both cases before the tab lookup.
         if (this.SelectedObject == null)
               return null;

         UltraTab selectedTab = tabRoleExplorer.SelectedTab;

            if (selectedTab == null)
                return null;

            switch (selectedTab.Key)
         {
               case "Roles":
                  return this.RoleTree.GetSelectedObjectName();
         }

         return null;          
        }



        #region RefreshList

        internal void RefreshFilterList()
        {           
           this.RoleTree.RefreshFilterList();
        }

        #endregion //RefreshList





        #region SelectComponentRole


        /// <summary>
        /// Selects the specified component role in the role explorer.
        /// </summary>
        /// <param name="name">The name of the ComponentRole to select.</param>
        internal void SelectComponentRole(string name)
        {
           // The Roles tab is brought forward only when the tree reports that it found and
           // selected the role; otherwise the current tab stays selected.
           bool isSelected = this.RoleTree.SelectComponentRole(name);

            if (isSelected)
                this.tabRoleExplorer.SelectedTab = this.tabRoleExplorer.Tabs["Roles"];    
        }

        #endregion // SelectComponentRole


        #region SelectUIRole


        /// <summary>
        /// Selects the specified UI role in the role explorer.
        /// </summary>
        /// <param name="name">The name of the UI role to select.</param>
        internal void SelectUIRole(string name)
        {
            // Same pattern as SelectComponentRole: the tab changes only on a successful selection
            // in the tree.
            bool isSelected = this.RoleTree.SelectUIRole(name);

            if (isSelected)
                this.tabRoleExplorer.SelectedTab = this.tabRoleExplorer.Tabs["Roles"];
        }

        #endregion // SelectUIRole


        #region SetSelectedObject

        /// <summary>
        /// Sets the current selected object in one of the contexts.
        /// </summary>
        /// <param name="newSelectedObject">The new object.</param>
        public void SetSelectedObject(object newSelectedObject)
        {
            // Only RoleNode and ComponentRoleInfo values are applied, and null clears the
            // selection; a value of any other type is ignored.
            if (newSelectedObject is RoleNode || newSelectedObject is ComponentRoleInfo)
                SetSelectedRole(newSelectedObject);
            else if (newSelectedObject == null)
                ClearSelectedObject();
        }

        private void SetSelectedRole(object roleNode)
        {
            // The tab is selected before the tree selection is assigned, so handlers of
            // SelectedTabChanged run while the tree still holds its previous selection.
            tabRoleExplorer.SelectedTab = tabRoleExplorer.Tabs["Roles"]; 
            this.RoleTree.SelectedObject = roleNode;
        }

        #endregion // SetSelectedObject



        #region UpdateReferences

        internal void UpdateReferences()
        {
           this.RoleTree.UpdateReferences();  
        }
        #endregion UpdateReferences

            #region UpdateUsedStateForRoleList

            /// <summary>
            /// Refreshes the used-state highlight of every role without checking which tab is
            /// selected.
            /// </summary>
            internal void UpdateUsedStateOfAllRoles()
        {
           this.RoleTree.HighlightUsedRoles();
        }

        #endregion UpdateUsedStateForRoleList

            #region UpdateUsedStateOfSelectedRoleNode

            internal void UpdateUsedStateOfSelectedRoleNode()
        {
           // The selected node is updated only in these four contexts; Unknown and any other
           // context do nothing.
           RoleExplorerContext context = this.GetCurrentContext();

           switch (context)
           {
              case RoleExplorerContext.UIRole:
              case RoleExplorerContext.ComponentRole:
              case RoleExplorerContext.StyleSet:
              case RoleExplorerContext.SharedObjectRole:
                 this.RoleTree.UpdateUsedStateOfSelectedRoleNode();
                 break;
           }
        }
        #endregion UpdateUsedStateOfSelectedRoleNode

        #region SelectedObject

        /// <summary>
        /// Returns the currently selected object, whose property is shown in
        /// the property's windows.
        /// </summary>
        /// <value>The selected object.</value>
        public object SelectedObject
        {
            get
            {
                UltraTab selectedTab = tabRoleExplorer.SelectedTab;

                if (selectedTab == null)
                    return null;

                switch (selectedTab.Key)
                {
                   case "Roles":
                      // The field is read instead of the property, so asking for the selection
                      // never creates a tree.
                      return this.roleTree.SelectedObject;
                }

                return null;
            }          
        }

        #endregion // SelectedObject

        #region RoleTree

        internal RoleTree RoleTree
        {
            get
            {
               // The event is subscribed only at creation, so repeated reads never add the handler
               // a second time.
               if (roleTree == null)
               {
                  roleTree = new RoleTree();
                  roleTree.RoleSelected += new System.EventHandler(this.roleTree_RoleSelected);
               }
            
               return roleTree;
            }
        }
      
        #endregion //RoleTree

        #region Event Handlers

        #region roleTree_RoleSelected

        private void roleTree_RoleSelected(object sender, System.EventArgs e)
        {
            this.OnRoleSelected();
        }

        #endregion //roleTree_RoleSelected

        #region tabRoleExplorer_SelectedTabChanged

        private void tabRoleExplorer_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Switching to Roles refreshes the used-role highlighting; RoleSelected is then raised
            // for every tab change, so listeners can read the new SelectedObject.
            if (e.Tab.Key == "Roles")
            {
                this.RoleTree.HighlightUsedRoles();
            }

            this.OnRoleSelected();
        }

        #endregion // tabRoleExplorer_SelectedTabChanged

        #endregion //Event Handlers

        internal override void LocalizeStrings()
        {
            base.LocalizeStrings();


            // Runs after the base localization and replaces the resource-loaded tab caption with
            // the localized string.
            this.tabRoleExplorer.Tabs["Roles"].Text =
                Infragistics.Shared.SR.GetString("RoleExplorer_Tab_Roles");

        }

        #region RoleSelected event

        /// <summary>
        /// Delegate list for the RoleSelected event; it is null while no handler is attached.
        /// </summary>
        private EventHandler onRoleSelected = null;

        internal event System.EventHandler RoleSelected
        {
            add
            {
                // Lock-free add: combine the handler with a snapshot and publish the result only
                // if the field still holds that snapshot. For example, if another thread adds
                // handler B between the read and CompareExchange, the exchange fails and returns
                // the list that now includes B, and the loop combines again with it so that
                // neither handler is lost.
                EventHandler handler = this.onRoleSelected;
                EventHandler current;
                do
                {
                    current = handler;
                    EventHandler combined = (EventHandler)System.Delegate.Combine(current, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onRoleSelected, combined, current);
                }
                while (handler != current);
            }
            remove
            {
                // Mirrors add: remove the handler from a snapshot and retry until no other change
                // has slipped in between the read and the exchange.
                EventHandler handler = this.onRoleSelected;
                EventHandler current;
                do
                {
                    current = handler;
                    EventHandler removed = (EventHandler)System.Delegate.Remove(current, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.onRoleSelected, removed, current);
                }
                while (handler != current);
            }
        }

        /// <summary>
        /// Raises the RoleSelected event
        /// </summary>
        protected virtual void OnRoleSelected()
        {
            // With no handlers attached the field is null and nothing is raised.
            if (this.onRoleSelected != null)
            {
                this.onRoleSelected(this, EventArgs.Empty);
            }
        }

        #endregion // RoleSelected event
    }
}
