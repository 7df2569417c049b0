/*
 * Builds a canvas that shows a navigation bar, an explorer bar, a list view and a tree, all filled
 * with sample data, and hands those controls to an options control so they can be configured. The
 * constructor creates the designer controls, fills the list view and tree, points the navigation
 * bar at a preset path and sets localized group captions. The navigation bar then adds child
 * locations on demand through its InitializeLocations handler. The tree switches between
 * hand-built nodes from BuildTreeData and a bound two-table DataSet, and the switch is driven by
 * the tree's PropertyChanged event. ResetLayout does nothing until LoadUserControls has created
 * the options control.
 */
namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    using System;
    using System.Data;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors.UltraWinCalc;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinTree;

    /// <summary>
    /// Canvas which contains samples of the Navigation controls : UltraNavigationBar, UltraExplorerBar, UltraListView and UltraTree.
    /// </summary> 
    public class NavigationCanvas : Infragistics.Win.AppStyling.Runtime.Canvases.CanvasBase
    { 
        
        /// <summary>
        /// Number of list view items BuildListViewData creates; the items are numbered 0 to 14.
        /// </summary>
        private const int NUM_LISTVIEW_ITEMS = 15;
        /// <summary>
        /// Serves as both this control's Name and the options section that is reset when defaults
        /// are requested.
        /// </summary>
        private const string NAVIGATION_SECTION_NAME = "NavigationCanvas";
        private UltraExplorerBar ultraExplorerBar1;
        private UltraTree ultraTree1;
        private UltraListView ultraListView1;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private UltraCalculator ultraCalculator1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Stays null until LoadUserControls succeeds, and is created at most once.
        /// </summary>
        private NavigationOptionsUC navUC;
        /// <summary>
        /// Lazily built cache behind DSOutlookExpress, so every call gets the same DataSet.
        /// </summary>
        private DataSet dsOutlookExpress;
        /// <summary>
        /// Last view style the PropertyChanged handler saw; it decides whether the tree is leaving
        /// or entering the OutlookExpress style.
        /// </summary>
        private ViewStyle currentVS;
        /// <summary>
        /// While true, the tree's PropertyChanged handler ignores every change.
        /// </summary>
        private bool isPropertyChanging = false;
        private Infragistics.Win.Misc.UltraNavigationBar ultraNavigationBar1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;

        /// <summary>
        /// Resets the layout to the panes.
        /// </summary>
        public void ResetLayout()
        {
            // Calling this before LoadUserControls is a no-op.
            if (navUC != null)
            {
                navUC.ResetLayout();
            }
        }

        /// <summary>
        /// Fifteen names shared by the DataSet builder and the tree builder; the list view items do
        /// not use them.
        /// </summary>
        private string[] names = new string[]{"Aslan", "Biff", "Cecilia", "Destiny", "Edalene", "Flynn", "Gustavo", "Habib", "Ishmael", "Julie", "Kratos", "Lucy", "Maxwell", "Nikita", "Orestes"}; 

        /// <summary>
        /// Canvas constructor
        /// </summary>
        public NavigationCanvas()
        {          
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Assigning the right name to this control.
            this.Text = Infragistics.Shared.SR.GetString("Canvases_Navigation_Title");

            // Populate the items of the ListView and the Tree.
            this.BuildListViewData();
            // BuildTreeData adds column sets and nodes, so it must run after InitializeComponent
            // has created ultraTree1.
            this.BuildTreeData();

            // The root key "C:" is the first case that ultraNavigationBar1_InitializeLocations
            // answers, so every segment of the path below can be resolved.
            this.ultraNavigationBar1.RootLocation.Key = "C:";
            // Each segment of this path matches a case in the InitializeLocations handler, which
            // supplies the children along the way.
            this.ultraNavigationBar1.NavigateTo("C:\\Answer\\To\\Life\\Universe\\Everything", true);

            // This entry's segments ("Program Files", then "Infragistics") are also known to the
            // InitializeLocations handler.
            this.ultraNavigationBar1.PreviousLocations.Add("C:\\Program Files\\Infragistics");

            // Runs last because it indexes groups that InitializeComponent creates.
            this.InitializeUI();
        }

        /// <summary>
        /// Replaces designer captions with localized strings; it assumes the explorer bar has at
        /// least three groups and the list view at least two.
        /// </summary>
        private void InitializeUI()
        {
            this.ultraExplorerBar1.Groups[0].Text = Infragistics.Shared.SR.GetString("Canvases_Navigation_ExplorerBar_Group1");
            this.ultraExplorerBar1.Groups[1].Text = Infragistics.Shared.SR.GetString("Canvases_Navigation_ExplorerBar_Group2");
            this.ultraExplorerBar1.Groups[2].Text = Infragistics.Shared.SR.GetString("Canvases_Navigation_ExplorerBar_Group3");
            
            // Both list view groups share one format string and differ only by the index 0 or 1.
            this.ultraListView1.Groups[0].Text = string.Format(Infragistics.Shared.SR.GetString("Canvases_Navigation_ListViewGroup_Text"), 0);
            this.ultraListView1.Groups[1].Text = string.Format(Infragistics.Shared.SR.GetString("Canvases_Navigation_ListViewGroup_Text"), 1); 
        }

        /// <summary>
        /// Returns a DataSet with two data tables and a relationship between them. 
        /// </summary>
        public DataSet DSOutlookExpress
        {
            get 
            {
                // Built on first access only; later calls return the cached instance.
                if (this.dsOutlookExpress == null)
                {
                     DataTable parent = new DataTable("Parent");
                     parent.Columns.Add("Agent" , typeof(string));
                     parent.Columns.Add("Number", typeof(int));
                     DataTable child = new DataTable();
                     child.Columns.Add("Rep"  , typeof(string));
                     child.Columns.Add("Case" , typeof(int));
                     // Even indices become parent rows and odd indices become child rows, so 15
                     // names give 8 parents and 7 children.
                     for( int i = 0; i < names.Length; ++i )
                     {
                         // A child at index i stores i-1 in Case, which links it to the parent
                         // just before it: index 0 gives parent (name, 0), index 1 gives child
                         // (name, 0), and the last parent, at index 14, has no child.
                         if ( i%2 == 0 )
                            parent.Rows.Add( new object[]{names[ i ] , i } );
                         else
                            child.Rows.Add( new object[]{names[i], i-1 } );                        
                     }
                     this.dsOutlookExpress = new DataSet( "OutlookExpress" );
                     this.dsOutlookExpress.Tables.Add( parent ); 
                     this.dsOutlookExpress.Tables.Add( child );  
                     // Relates parent Number (column 1) to child Case (column 1); the tree binds
                     // to the "Parent" table and reaches the children through this relation.
                     this.dsOutlookExpress.Relations.Add(  parent.Columns[1] , child.Columns[1] );                     
                }
                return this.dsOutlookExpress;                
            }
        }
        
        /// <summary>
        /// Adds NUM_LISTVIEW_ITEMS items and alternates them between the two list view groups that
        /// the designer created.
        /// </summary>
        private void BuildListViewData()
        {
            for(int i=0; i<NUM_LISTVIEW_ITEMS; i++)
            {
                string tempArg = Infragistics.Shared.SR.GetString("Canvases_Navigation_ListViewItem_Text");
                Infragistics.Win.UltraWinListView.UltraListViewItem item = this.ultraListView1.Items.Add(string.Format(tempArg, i));
                // The value mirrors the key that Items.Add assigned.
                item.Value = item.Key;

                // Even items go to the first group and odd items to the second, so the first group
                // gets 8 items and the second gets 7.
                if(i%2 == 0)
                {
                    item.Group = this.ultraListView1.Groups[0];
                }
                else
                {
                    item.Group = this.ultraListView1.Groups[1];
                }

                this.ultraListView1.ItemSettings.LassoSelectMode = LassoSelectMode.LeftMouseButton;
                this.ultraListView1.ForceShowLassoSelectionRectangle = true;
            }
        }
        
        /// <summary>
        /// Creates two column sets, three top-level category nodes and one node per name, each with
        /// random numeric children; the whole build runs inside a single BeginUpdate/EndUpdate
        /// pair.
        /// </summary>
        private void BuildTreeData()
        {
            this.ultraTree1.BeginUpdate();

            // Add a columnset:
            UltraTreeColumnSet colSet1 = this.ultraTree1.ColumnSettings.ColumnSets.Add("ServiceRepresentatives");
            colSet1.Columns.Add("Name");
            colSet1.Columns.Add("EmployeeID");
            // The second column set has the same columns as the first; only its Name column shows
            // the caption "AltName".
            UltraTreeColumnSet colSet2 = this.ultraTree1.ColumnSettings.ColumnSets.Add("ServiceRepresentativesAlternate");
            UltraTreeNodeColumn col = colSet2.Columns.Add("Name");
            col.Text = "AltName";
            colSet2.Columns.Add("EmployeeID");

            // Construct the remaining nodes:
            UltraTreeNode nodeManagers = new UltraTreeNode("Managers");
            UltraTreeNode nodeAgents   = new UltraTreeNode("Agents");
            // Agents and Service Representatives default their children to the first column set,
            // and each child can override that below.
            nodeAgents.Nodes.Override.ColumnSet = colSet1;
            UltraTreeNode nodeServiceReps = new UltraTreeNode("Service Representatives");
            nodeServiceReps.Nodes.Override.ColumnSet = colSet1;

            // Add all three:
            ultraTree1.Nodes.AddRange(new UltraTreeNode[]{nodeAgents, nodeManagers, nodeServiceReps});

            // Populate data for the children:
            Random rand = new Random();
            for(int i=0; i<names.Length; i++)
            {
                UltraTreeNode mainNode = new UltraTreeNode(names[i]);
                // Random.Next excludes its upper bound, so each name gets 1 to 9 children, and
                // each child's text is a number from 10000 to 99998.
                int numChildren = rand.Next(1,10);
                for(int j=0; j<numChildren; j++)
                {
                    UltraTreeNode node = mainNode.Nodes.Add();
                    node.Text = rand.Next(10000,99999).ToString();
                }
                // Three main groups:
                if(i%5 == 0)
                {
                    // Indices 0, 5 and 10 go here; these nodes get no column set and no cell
                    // values.
                    nodeManagers.Nodes.Add(mainNode);
                }
                else
                {
                    // Of the rest, indices 3, 6, 9 and 12 become Agents and all others become
                    // Service Representatives.
                    if(i%3 == 0)
                    {
                        nodeAgents.Nodes.Add(mainNode);
                    }
                    else
                    {
                        nodeServiceReps.Nodes.Add(mainNode);
                    }

                    // Even indices use the first column set and odd ones the alternate; for
                    // example, i=6 is an Agent using set 0, and i=7 is a Service Representative
                    // using set 1.
                    if(i%2 == 0)
                    {
                        mainNode.Override.ColumnSet = this.ultraTree1.ColumnSettings.ColumnSets[0];
                    }
                    else
                    {
                        mainNode.Override.ColumnSet = this.ultraTree1.ColumnSettings.ColumnSets[1];
                    }                    

                    // Cells are filled after the column set is assigned, so they line up with that
                    // set's Name and EmployeeID columns.
                    mainNode.Cells[0].Value = mainNode.Key;
                    mainNode.Cells[1].Value = i;
                }
            }

            nodeAgents.Expanded = true;
            nodeManagers.Expanded = true;
            nodeServiceReps.Expanded = true;
            this.ultraTree1.EndUpdate();
        }
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container holds the image list and the layout manager.
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationCanvas));
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraNavigationBarActionButton ultraNavigationBarActionButton1 = new Infragistics.Win.Misc.UltraNavigationBarActionButton();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraNavigationBar1 = new Infragistics.Win.Misc.UltraNavigationBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNavigationBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.ultraNavigationBar1);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraCalculator1);
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            // 
            // ultraCalculator1
            // 
            resources.ApplyResources(this.ultraCalculator1, "ultraCalculator1");
            this.ultraCalculator1.Name = "ultraCalculator1";
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.WeightX = 1F;
            gridBagConstraint1.WeightY = 1F;
            this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraExplorerBar1, gridBagConstraint1);
            resources.ApplyResources(ultraExplorerBarItem1, "ultraExplorerBarItem1");
            resources.ApplyResources(ultraExplorerBarItem2, "ultraExplorerBarItem2");
            resources.ApplyResources(ultraExplorerBarItem3, "ultraExplorerBarItem3");
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3});
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup2.Expanded = false;
            resources.ApplyResources(ultraExplorerBarItem4, "ultraExplorerBarItem4");
            resources.ApplyResources(ultraExplorerBarItem5, "ultraExplorerBarItem5");
            resources.ApplyResources(ultraExplorerBarItem6, "ultraExplorerBarItem6");
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6});
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup3.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.NavigationPaneExpansionMode = Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpansionMode.OnButtonClick;
            this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraExplorerBar1, new System.Drawing.Size(226, 451));
            this.ultraExplorerBar1.ContextMenuInitializing += new Infragistics.Win.UltraWinExplorerBar.ContextMenuInitializingEventHandler(this.ultraExplorerBar1_ContextMenuInitializing);
            // 
            // ultraTree1
            // 
            this.ultraTree1.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns;
            this.ultraTree1.ColumnSettings.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.WeightX = 1F;
            gridBagConstraint2.WeightY = 1F;
            this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraTree1, gridBagConstraint2);
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTree1.Override = override1;
            this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraTree1, new System.Drawing.Size(203, 451));
            this.ultraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
            this.ultraTree1.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.ultraTree1_PropertyChanged);
            // 
            // ultraListView1
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.WeightX = 1F;
            gridBagConstraint3.WeightY = 1F;
            this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraListView1, gridBagConstraint3);
            appearance1.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            ultraListViewGroup1.Appearance = appearance1;
            ultraListViewGroup1.Key = "Group 1";
            appearance2.BorderColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            ultraListViewGroup2.Appearance = appearance2;
            ultraListViewGroup2.Key = "Group 2";
            this.ultraListView1.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2});
            this.ultraListView1.ItemSettings.HotTracking = true;
            resources.ApplyResources(this.ultraListView1, "ultraListView1");
            this.ultraListView1.Name = "ultraListView1";
            this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraListView1, new System.Drawing.Size(175, 451));
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // ultraNavigationBar1
            // 
            ultraNavigationBarActionButton1.Key = "ActionButton";
            ultraNavigationBarActionButton1.ToolTipText = "ActionButton";
            this.ultraNavigationBar1.ActionButtons.AddRange(new Infragistics.Win.Misc.UltraNavigationBarActionButton[] {
            ultraNavigationBarActionButton1});
            resources.ApplyResources(this.ultraNavigationBar1, "ultraNavigationBar1");
            this.ultraNavigationBar1.Name = "ultraNavigationBar1";
            this.ultraNavigationBar1.NonAutoSizeHeight = 24;
            this.ultraNavigationBar1.InitializeLocations += new Infragistics.Win.Misc.UltraWinNavigationBar.InitializeLocationsHandler(this.ultraNavigationBar1_InitializeLocations);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraExplorerBar1);
            this.panel1.Controls.Add(this.ultraListView1);
            this.panel1.Controls.Add(this.ultraTree1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.ultraGridBagLayoutManager1.ContainerControl = this.panel1;
            // 
            // NavigationCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.Name = global::Infragistics.Win.AppStyling.Runtime.Canvases.NavigationCanvas.NAVIGATION_SECTION_NAME;
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNavigationBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.ResumeLayout(false);

		}
      #endregion 

        #region ---------------------------------------- Config Options ----------------------------------------
        /// <summary>
        /// Override that loads the option UserControl.
        /// </summary> 
        /// <returns>Indicates whether the option control was loaded succesfully.</returns>
        public override bool LoadUserControls()
        {            
           // The base class is loaded first; on failure, navUC is left untouched and false is
           // returned.
           bool success = base.LoadUserControls();
           if (success)
           {
               if (this.navUC == null)
               {
                   this.navUC = new NavigationOptionsUC();

                   // Clears stored settings for this canvas's section before the options control
                   // is wired up.
                   if ( CanvasBase.ShouldUseDefaults )
					   CanvasBase.CanvasOptions.ResetSection( NAVIGATION_SECTION_NAME );

                   // Assign references to the controls that need to be configured.
                   //
                   this.navUC.ExplorerBar = this.ultraExplorerBar1;
                   this.navUC.ListView    = this.ultraListView1;
                   this.navUC.Tree        = this.ultraTree1;

                   // Registered only after the controls are assigned, so the options control is
                   // fully set up when the base class sees it.
                   this.OptionsControl = this.navUC;
               }
               // Also returns true when navUC already existed.
               return true;                  
           }
           return false;
        }

        private void ultraTree1_PropertyChanged(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
            if ( !this.isPropertyChanging )
            {
                // Reacts only to ViewStyle changes; all other tree property changes are ignored.
                if ( e.ChangeInfo.FindPropId( Infragistics.Win.UltraWinTree.PropertyIds.ViewStyle ) != null )
                {            
                    ViewStyle newViewStyle = this.ultraTree1.ViewStyle;
                    // Leaving OutlookExpress unbinds the tree and rebuilds the hand-made nodes;
                    // moving between two other styles rebuilds nothing.
                    if ( this.currentVS ==  ViewStyle.OutlookExpress )
                    {
                        // Leaving the Outlook Express Style.
                        this.ultraTree1.BeginUpdate();
                        this.ultraTree1.SetDataBinding( null , null );                     
                        this.ultraTree1.ColumnSettings.Reset();
                        this.BuildTreeData();
                        this.ultraTree1.EndUpdate();                    
                    }
                    else if ( newViewStyle == ViewStyle.OutlookExpress )
                    {
                        // Switching to the Outlook Express Style.
                        this.ultraTree1.BeginUpdate();                     
                        // The old binding and column settings are cleared before the DataSet is
                        // bound, so no leftover column sets mix with the bound columns.
                        this.ultraTree1.SetDataBinding( null , null );
                        this.ultraTree1.ColumnSettings.Reset();
                        this.ultraTree1.SetDataBinding( this.DSOutlookExpress , "Parent" );                     
                        this.ultraTree1.EndUpdate();
                    }             
                    // Updated in every ViewStyle case, so the next change compares against the
                    // style now shown.
                    this.currentVS = newViewStyle;
                }
            }

        }

        /// <summary>
        /// Cancelling here suppresses the explorer bar's context menu.
        /// </summary>
        private void ultraExplorerBar1_ContextMenuInitializing(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableContextMenuInitializingEventArgs e)
        {
            // Cancels the Right Click on the ExplorerBar.
            e.Cancel = true;
        }

        #endregion  //Config Options

        /// <summary>
        /// Supplies the children of a location the first time the navigation bar needs them,
        /// chaining from "C:" down to the preset path.
        /// </summary>
        private void ultraNavigationBar1_InitializeLocations(object sender, Infragistics.Win.Misc.UltraWinNavigationBar.InitializeLocationsEventArgs e)
        {
            // Keys with no matching case get no child locations.
            switch (e.ParentLocation.Key)
            {
                case "C:":
                    e.ParentLocation.Locations.Add("Program Files");
                    e.ParentLocation.Locations.Add("Answer");
                    
                    break;
                case "Program Files":
                    e.ParentLocation.Locations.Add("Infragistics");
                    
                    break;
                case "Answer":
                    e.ParentLocation.Locations.Add("To");
                    
                    break;
                case "To":
                    e.ParentLocation.Locations.Add("Life");
                    
                    break;
                case "Life":
                    e.ParentLocation.Locations.Add("Universe");
                    
                    break;
                case "Universe":
                    e.ParentLocation.Locations.Add("Everything");
                    
                    break;
                case "Everything":
                    e.ParentLocation.Locations.Add("42");

                    break;
            }
        }

    }
}
