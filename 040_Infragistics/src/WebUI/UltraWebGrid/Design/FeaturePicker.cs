/*
 * A designer panel that shows grid options as a tree of check-box and option-button nodes and
 * writes the user's choices into an UltraWebGrid's DisplayLayout. Initialize reads the current
 * layout and checks the matching nodes while IgnoreChanges is true, so that loading does not write
 * back into the grid. After that, treeFeatures_AfterCheck turns each check into a layout or
 * Browser assignment, marks a hosting WebGridDesignerDialog dirty and refreshes the preview pane.
 * Selecting a node shows its localized description instead. Each node's key is the name of a
 * FeatureType member, and that key is how the tree and the code find one another.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid.Design
{
	public class FeaturePicker : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each member's name becomes a tree node key through Enum.GetName, and the handlers turn
		/// keys back into members with Enum.Parse, so renaming a member changes the key of its
		/// node. Declaration order plays no part in the lookups. A new feature needs a node in
		/// SetupTreeWithNodes, a case in GetDescriptionForFeature and a case in
		/// treeFeatures_AfterCheck; without that last case a check only marks the dialog dirty.
		/// </summary>
		enum FeatureType
		{
			OutlookGroupBy,
			OutlookGroupBy_Active,
			OutlookGroupBy_ShowBox,
			HeaderClickSortAction,
			HeaderClickSortAction_Multi,
			HeaderClickSortAction_Single,
			Updating,
			Updating_ShowAddNewBox,
			Updating_AllowAddNew,
			Updating_AllowAddNew_Yes,
			Updating_AllowAddNew_No,
			Updating_AllowUpdate,
			Updating_AllowUpdate_Yes,
			Updating_AllowUpdate_No,
			Updating_AllowDelete,
			Updating_AllowDelete_Yes,
			Updating_AllowDelete_No,
			Updating_AllowUpdate_RowTemplateOnly,
			Selection,
			Selection_Row,
			Selection_Row_None,
			Selection_Row_Single,
			Selection_Row_Extended,
			Selection_Column,
			Selection_Column_None,
			Selection_Column_Single,
			Selection_Column_Extended,
			Selection_Cell,
			Selection_Cell_None,
			Selection_Cell_Single,
			Selection_Cell_Extended,
			ColumnMoving,
			ColumnMoving_OnServer,
			ColumnMoving_None,
			ColumnSizing,
			ColumnSizing_Fixed,
			ColumnSizing_Free,
			RowSelectors,
			RowSelectors_Yes,
			RowSelectors_No,
			RowSizing,
			RowSizing_Fixed,
			RowSizing_Free,
			Sorting_AllowSorting,
			Sorting_AllowSorting_No,
			Sorting_AllowSorting_Yes,
			Sorting_AllowSorting_OnClient,
			XmlRendering,
			FixedHeaders,
			FixedHeaders_UseFixedHeaders,
			FixedHeaders_ColumnScrollType,
			FixedHeaders_ColumnScrollType_Pixel,
			FixedHeaders_ColumnScrollType_Delay,
			FixedHeaders_Indicator,
			FixedHeaders_Indicator_NotSet,
			FixedHeaders_Indicator_None,
            FixedHeaders_Indicator_Button,
			EnableAJAX,
			AJAX_Enable,
			AJAX_Disable,
			XmlRender_Enable,
			XmlRender_Disable,
			Filtering,
			Filtering_UI,
			Filtering_UI_HeaderIcons,
			Filtering_UI_FilterRow,		
			Filtering_Location,
			Filtering_None,
			Filtering_OnServer,
			Filtering_OnClient,
		}
		private
			System.Windows.Forms.Panel pnlRight;
		private
			System.Windows.Forms.Panel pnlLeft;
		private 
			Infragistics.Win.Misc.UltraLabelEx lblSelectedAppearance;
		/// <summary>
		/// Holds every feature node, keyed by FeatureType name. GetNodeFromFeatureType is the only
		/// way the rest of the class reaches a node.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree treeFeatures;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraLabelEx lblAppearanceDescription;
		private Infragistics.Win.Misc.UltraLabelEx lblFeatureDescriptionTitle;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.PictureBox pictureBox19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Renders the edited control; Initialize points it at the control, and each handled check
        /// calls RefreshPreview so the preview follows the layout.
        /// </summary>
        private Infragistics.WebUI.Design.WebControlPreviewPane webControlPreviewPane1;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The control passed to Initialize. It stays null until then, and the WebGrid property is
		/// non-null only when it is an UltraWebGrid.
		/// </summary>
		private System.Web.UI.WebControls.WebControl control;

		/// <summary>
		/// InitializeComponent must run first because it creates treeFeatures, which
		/// SetupTreeWithNodes fills. The theme handler is stored in a field so Dispose can detach
		/// the same delegate from the static ThemeChanged event, which would otherwise keep a
		/// reference to this control.
		/// </summary>
		public FeaturePicker()
		{
			InitializeComponent();
			SetupTreeWithNodes();
			// Replaces the InactiveCaptionText background set in InitializeComponent with an
			// Office 2003 color; OnThemeChanged assigns it again whenever the theme changes.
			lblAppearanceDescription.Appearance.BackColor = Infragistics.Win.Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
            themeChangedHandler = new EventHandler(OnThemeChanged);
            Infragistics.Win.XPThemes.ThemeChanged += themeChangedHandler;
        }

        /// <summary>
        /// Re-reads the Office 2003 color on a theme change so the description label follows the
        /// current theme.
        /// </summary>
        void OnThemeChanged(object sender, EventArgs e)
        {
            lblAppearanceDescription.Appearance.BackColor = Infragistics.Win.Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
        }

        /// <summary>
        /// Builds the whole feature tree once, from the constructor. Every node is added with its
        /// FeatureType name as key and an SR.GetString resource as text. Group nodes keep the
        /// default style and carry no check, while leaf nodes are option buttons for one-of-several
        /// choices or check boxes for on/off flags. Roots appear in the order they are added,
        /// starting with AJAX, and several resource keys such as DoNotAllow and Allow are shared
        /// across groups.
        /// </summary>
        private void SetupTreeWithNodes()
		{
			// These two locals are reused throughout. In the fixed-header and filtering sections
			// their roles swap, with subNode holding the group and node the leaf.
			Infragistics.Win.UltraWinTree.UltraTreeNode node			= null;
			Infragistics.Win.UltraWinTree.UltraTreeNode subNode		= null;

            // AJAX comes first in the tree even though its enum members are declared near the end;
            // order in the tree comes only from the order of the Add calls.
            node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.EnableAJAX), SR.GetString("AJAX"));

            subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.AJAX_Enable), SR.GetString("Enable"));
            subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.AJAX_Disable), SR.GetString("Disable"));
            subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnMoving), SR.GetString("ColumnMoving"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnMoving_OnServer), SR.GetString("ColumnMoving_AllowOnServer"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnMoving_None), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnSizing), SR.GetString("ColumnSizing"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnSizing_Fixed), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.ColumnSizing_Free), SR.GetString("ColumnSizing_Free"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Sorting_AllowSorting), SR.GetString("AllowSorting"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Sorting_AllowSorting_No), SR.GetString("AllowSorting_NoSorting"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Sorting_AllowSorting_Yes), SR.GetString("AllowSorting_SortingonServer"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Sorting_AllowSorting_OnClient), SR.GetString("AllowSorting_SortingonClient"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.HeaderClickSortAction), SR.GetString("HeaderClickSortAction"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.HeaderClickSortAction_Multi), SR.GetString("MultiColumnSort"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.HeaderClickSortAction_Single), SR.GetString("SingleColumnSort"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			// The two group-by leaves are check boxes and not option buttons, because the view
			// type and the group-by box are independent flags.
			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.OutlookGroupBy), SR.GetString("OutlookGroupBy"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.OutlookGroupBy_Active), SR.GetString("OutlookGroupBy_Active"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.OutlookGroupBy_ShowBox), SR.GetString("ShowGroupByBox"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;

			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSelectors), SR.GetString("RowSelectors"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSelectors_No), SR.GetString("RowSelectors_DoNotShow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSelectors_Yes), SR.GetString("RowSelectors_Show"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSizing), SR.GetString("RowSizing"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSizing_Fixed), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.RowSizing_Free), SR.GetString("RowSizing_Free"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			// The Selection root gets three child groups (cell, column, row), each holding its own
			// None/Single/Extended options, so the tree is three levels deep here. The selectNode
			// variable is reused for the Updating root further down.
			Infragistics.Win.UltraWinTree.UltraTreeNode selectNode = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection), SR.GetString("Selection"));
			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Cell), SR.GetString("CellSelection"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Cell_None), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Cell_Single), SR.GetString("Selection_Single"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Cell_Extended), SR.GetString("Selection_Extended"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Column), SR.GetString("ColumnSelection"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Column_None), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Column_Single), SR.GetString("Selection_Single"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Column_Extended), SR.GetString("Selection_Extended"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Row), SR.GetString("RowSelection"));

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Row_None), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Row_Single), SR.GetString("Selection_Single"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Selection_Row_Extended), SR.GetString("Selection_Extended"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			// Updating follows the same three-level pattern, with AllowAddNew, AllowDelete and
			// AllowUpdate groups under one root.
			selectNode = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating), SR.GetString("Updating"));
			
			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowAddNew), SR.GetString("AllowAddNew"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowAddNew_No), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowAddNew_Yes), SR.GetString("Allow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowDelete), SR.GetString("AllowDelete"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowDelete_No), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowDelete_Yes), SR.GetString("Allow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowUpdate), SR.GetString("AllowUpdate"));
			
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowUpdate_No), SR.GetString("DoNotAllow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowUpdate_Yes), SR.GetString("Allow"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
			
			// AllowUpdate is the only updating group with a third option, matching the
			// RowTemplateOnly branch in Initialize and treeFeatures_AfterCheck.
			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_AllowUpdate_RowTemplateOnly), SR.GetString("AllowUpdate_RowTemplatesOnly"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			// ShowAddNewBox sits directly under Updating as a check-box sibling of the three
			// option groups, rather than inside AllowAddNew.
			node = selectNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Updating_ShowAddNewBox), SR.GetString("ShowAddNewBox"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;

            node = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.XmlRendering), SR.GetString("XmlRendering"));
            subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.XmlRender_Enable), SR.GetString("Enable"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = node.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.XmlRender_Disable), SR.GetString("Disable"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			// The FixedHeaders root mixes one check box with two option groups. Initialize and the
			// UseFixedHeaders case enable or disable those groups based on the check box.
			Infragistics.Win.UltraWinTree.UltraTreeNode fixedHeaders = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders), SR.GetString("FixedHeaders"));
			subNode = fixedHeaders.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_UseFixedHeaders), SR.GetString("UseFixedHeaders"));
			subNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;

			subNode = fixedHeaders.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_ColumnScrollType), SR.GetString("FixedHeaders_ColumnScrollType"));
			node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_ColumnScrollType_Pixel), SR.GetString("FixedHeaders_ColumnScrollType_Pixel"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_ColumnScrollType_Delay), SR.GetString("FixedHeaders_ColumnScrollType_Delay"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			subNode = fixedHeaders.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_Indicator), SR.GetString("FixedHeaders_Indicator"));
			node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_Indicator_Button), SR.GetString("FixedHeaders_Indicator_Button"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_Indicator_None), SR.GetString("FixedHeaders_Indicator_None"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

			// NotSet is offered as its own option, so the indicator can be returned to an unset
			// value from the designer.
			node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.FixedHeaders_Indicator_NotSet), SR.GetString("FixedHeaders_Indicator_NotSet"));
			node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            // Filtering holds two option groups under one root.
            Infragistics.Win.UltraWinTree.UltraTreeNode filteringRoot = treeFeatures.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering), SR.GetString("Filtering"));
            // The node keyed Filtering_UI is labelled with the Filtering_Location resource and
            // holds the None/OnServer/OnClient options. The node added further down keyed
            // Filtering_Location is labelled Filtering_UI and holds the header-icon/filter-row
            // options. Code must use the keys as they stand here.
            subNode = filteringRoot.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_UI), SR.GetString("Filtering_Location"));

            node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_None), SR.GetString("Filtering_None"));
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
    
            node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_OnServer), SR.GetString("Filtering_OnServer"));
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_OnClient), SR.GetString("Filtering_OnClient"));
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            // This group holds the FilterUIType choices, even though its key is
            // Filtering_Location.
            subNode = filteringRoot.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_Location), SR.GetString("Filtering_UI"));
            node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_UI_HeaderIcons), SR.GetString("Filtering_UI_HeaderIcons"));
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
    
            node = subNode.Nodes.Add(Enum.GetName(typeof(FeatureType), FeatureType.Filtering_UI_FilterRow), SR.GetString("Filtering_UI_FilterRow"));
            node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;
		}

		/// <summary>
		/// Binds the picker to a control and loads the tree from its current layout; the caller
		/// must run this after construction and before the user edits. A control that is not an
		/// UltraWebGrid is still previewed, but the method returns before any node is checked or
		/// the preview refreshed. Between setting IgnoreChanges and clearing it, every CheckNode
		/// call raises AfterCheck without writing to the grid or marking the dialog dirty.
		/// </summary>
		public void Initialize(System.Web.UI.WebControls.WebControl control)
		{
			this.control = control;
            this.webControlPreviewPane1.ControlToPreview = this.control;

            UltraWebGrid webGrid = this.WebGrid;
            if (webGrid == null)
                return;

            // Without this flag each CheckNode below would run the AfterCheck switch, assigning
            // the same values back and flagging the designer dialog as modified just from being
            // opened.
            this.IgnoreChanges = true;

			UltraGridLayout layout = webGrid.DisplayLayout;
			// Each property is mapped to at most one option; a value with no branch (for
			// AllowColumnMoving, anything other than None or OnServer) leaves every option in that
			// group unchecked.
			if (layout.AllowColumnMovingDefault == AllowColumnMoving.None)
				this.CheckNode(FeatureType.ColumnMoving_None);
			else if (layout.AllowColumnMovingDefault == AllowColumnMoving.OnServer)
				this.CheckNode(FeatureType.ColumnMoving_OnServer);
			
			if (layout.AllowColSizingDefault == AllowSizing.Fixed)
				this.CheckNode(FeatureType.ColumnSizing_Fixed);
			else if (layout.AllowColSizingDefault == AllowSizing.Free)
				this.CheckNode(FeatureType.ColumnSizing_Free);
			
			if (layout.HeaderClickActionDefault == HeaderClickAction.SortSingle)
				this.CheckNode(FeatureType.HeaderClickSortAction_Single);
			else if (layout.HeaderClickActionDefault == HeaderClickAction.SortMulti)
				this.CheckNode(FeatureType.HeaderClickSortAction_Multi);

			// The bool overload both checks and unchecks, so a group-by view with a hidden box
			// yields Active checked and ShowBox unchecked.
			this.CheckNode(FeatureType.OutlookGroupBy_Active, layout.ViewType == ViewType.OutlookGroupBy);
			this.CheckNode(FeatureType.OutlookGroupBy_ShowBox, layout.GroupByBox.Hidden == false);

			// The ShowBox check box only applies in the group-by view. treeFeatures_AfterCheck
			// keeps this rule when Active is toggled.
			if (layout.ViewType != ViewType.OutlookGroupBy)
				this.GetNodeFromFeatureType(FeatureType.OutlookGroupBy_ShowBox).Enabled = false;

			if (layout.RowSelectorsDefault == RowSelectors.Yes)
				this.CheckNode(FeatureType.RowSelectors_Yes);
			else if (layout.RowSelectorsDefault == RowSelectors.No)
				this.CheckNode(FeatureType.RowSelectors_No);

			if (layout.RowSizingDefault == AllowSizing.Fixed)
				this.CheckNode(FeatureType.RowSizing_Fixed);
			else if (layout.RowSizingDefault == AllowSizing.Free)
				this.CheckNode(FeatureType.RowSizing_Free);

			// Selection checks None, then Extended, then Single; the order does not matter because
			// the values differ, and any other value leaves all three unchecked.
			if (layout.SelectTypeCellDefault == SelectType.None)
				this.CheckNode(FeatureType.Selection_Cell_None);
			else if (layout.SelectTypeCellDefault == SelectType.Extended)
				this.CheckNode(FeatureType.Selection_Cell_Extended);
			else if (layout.SelectTypeCellDefault == SelectType.Single)
				this.CheckNode(FeatureType.Selection_Cell_Single);

			if (layout.SelectTypeColDefault == SelectType.None)
				this.CheckNode(FeatureType.Selection_Column_None);
			else if (layout.SelectTypeColDefault == SelectType.Extended)
				this.CheckNode(FeatureType.Selection_Column_Extended);
			else if (layout.SelectTypeColDefault == SelectType.Single)
				this.CheckNode(FeatureType.Selection_Column_Single);

			if (layout.SelectTypeRowDefault == SelectType.None)
				this.CheckNode(FeatureType.Selection_Row_None);
			else if (layout.SelectTypeRowDefault == SelectType.Extended)
				this.CheckNode(FeatureType.Selection_Row_Extended);
			else if (layout.SelectTypeRowDefault == SelectType.Single)
				this.CheckNode(FeatureType.Selection_Row_Single);

			if (layout.AllowAddNewDefault == AllowAddNew.Yes)
				this.CheckNode(FeatureType.Updating_AllowAddNew_Yes);
			else if (layout.AllowAddNewDefault == AllowAddNew.No)
				this.CheckNode(FeatureType.Updating_AllowAddNew_No);

			if (layout.AllowDeleteDefault == AllowDelete.Yes)
				this.CheckNode(FeatureType.Updating_AllowDelete_Yes);
			else if (layout.AllowDeleteDefault == AllowDelete.No)
				this.CheckNode(FeatureType.Updating_AllowDelete_No);

			if (layout.AllowUpdateDefault == AllowUpdate.Yes)
				this.CheckNode(FeatureType.Updating_AllowUpdate_Yes);
			else if (layout.AllowUpdateDefault == AllowUpdate.No)
				this.CheckNode(FeatureType.Updating_AllowUpdate_No);
			else if (layout.AllowUpdateDefault == AllowUpdate.RowTemplateOnly)
				this.CheckNode(FeatureType.Updating_AllowUpdate_RowTemplateOnly);

			// With sorting off, the header-click group is disabled so a sort action cannot be
			// picked. The Yes and OnClient branches leave it enabled, which is its state in the
			// freshly built tree.
			if (layout.AllowSortingDefault == AllowSorting.No)
			{
				this.CheckNode(FeatureType.Sorting_AllowSorting_No);
				this.GetNodeFromFeatureType(FeatureType.HeaderClickSortAction).Enabled = false;
			}
			else if (layout.AllowSortingDefault == AllowSorting.Yes)
			{
				this.CheckNode(FeatureType.Sorting_AllowSorting_Yes);
			}
			else if (layout.AllowSortingDefault == AllowSorting.OnClient)
			{
				this.CheckNode(FeatureType.Sorting_AllowSorting_OnClient);
			}

            // The add-new box flag is loaded after AllowAddNew, and AfterCheck is suppressed here,
            // so the checkbox's rule of forcing AllowAddNew to Yes does not run during loading.
            this.CheckNode(FeatureType.Updating_ShowAddNewBox, layout.AddNewBox.Hidden == false);	

            // AJAX counts as on only when both Browser and LoadOnDemand are Xml. For example,
            // Browser Xml with LoadOnDemand NotSet checks AJAX_Disable here, while the next block
            // still checks XmlRender_Enable.
            if (webGrid.Browser == BrowserLevel.Xml && layout.LoadOnDemand == Infragistics.WebUI.UltraWebGrid.LoadOnDemand.Xml)
            {
                this.CheckNode(FeatureType.AJAX_Enable);
            }
            else
                this.CheckNode(FeatureType.AJAX_Disable);

            // XML rendering depends only on Browser, independent of LoadOnDemand.
            if (webGrid.Browser == BrowserLevel.Xml)
            {
                this.CheckNode(FeatureType.XmlRender_Enable);
            }
            else
            {
                this.CheckNode(FeatureType.XmlRender_Disable);
            }

			// While LoadOnDemand is Xml the XmlRendering group is disabled, mirroring the
			// AJAX_Enable case, which forces Browser to Xml.
			this.GetNodeFromFeatureType( FeatureType.XmlRendering ).Enabled = !( layout.LoadOnDemand == Infragistics.WebUI.UltraWebGrid.LoadOnDemand.Xml );

			this.CheckNode(FeatureType.FixedHeaders_UseFixedHeaders, layout.UseFixedHeaders);

			if (layout.FixedHeaderIndicatorDefault == FixedHeaderIndicator.Button)
				this.CheckNode(FeatureType.FixedHeaders_Indicator_Button);
			else if (layout.FixedHeaderIndicatorDefault == FixedHeaderIndicator.None)
				this.CheckNode(FeatureType.FixedHeaders_Indicator_None);
			else if (layout.FixedHeaderIndicatorDefault == FixedHeaderIndicator.NotSet)
				this.CheckNode(FeatureType.FixedHeaders_Indicator_NotSet);

			// Both fixed-header option groups are enabled only when UseFixedHeaders is true, the
			// same rule the UseFixedHeaders case applies.
			this.GetNodeFromFeatureType(FeatureType.FixedHeaders_Indicator).Enabled = layout.UseFixedHeaders;

			if(layout.FixedColumnScrollType == FixedColumnScrollType.Pixel)
				this.CheckNode(FeatureType.FixedHeaders_ColumnScrollType_Pixel);
			else if (layout.FixedColumnScrollType == FixedColumnScrollType.EveryNthRow)
				this.CheckNode(FeatureType.FixedHeaders_ColumnScrollType_Delay);

			this.GetNodeFromFeatureType(FeatureType.FixedHeaders_ColumnScrollType).Enabled = layout.UseFixedHeaders;

            FilterOptions filterOptions = layout.FilterOptionsDefault;

            // Both NotSet and No show as None, and every other value except OnClient shows as
            // OnServer. Choosing None in the tree writes NotSet, so a layout with No reloads
            // unchanged but is stored as NotSet once None is picked again.
            if (filterOptions.AllowRowFiltering == RowFiltering.NotSet || filterOptions.AllowRowFiltering == RowFiltering.No)
                this.CheckNode(FeatureType.Filtering_None);
            else if (filterOptions.AllowRowFiltering == RowFiltering.OnClient)
                this.CheckNode(FeatureType.Filtering_OnClient);
            else
                this.CheckNode(FeatureType.Filtering_OnServer);


            // Any FilterUIType other than FilterRow is shown as HeaderIcons, so one of the two
            // options is always checked.
            if (filterOptions.FilterUIType == FilterUIType.FilterRow)
                this.CheckNode(FeatureType.Filtering_UI_FilterRow);
            else
                this.CheckNode(FeatureType.Filtering_UI_HeaderIcons);

			// Cleared only after every node is set, so from here on user checks reach the grid.
			this.IgnoreChanges = false;

            // One refresh after loading, since the suppressed AfterCheck calls did not refresh the
            // preview.
            this.webControlPreviewPane1.RefreshPreview();
		}
		
		/// <summary>
		/// Maps a feature to the localized text shown under the tree when its node is selected.
		/// Most keys are the member name prefixed with Feature_. The AJAX root and both its options
		/// share one LoadOnDemand text, the two XML render options reuse the XmlRendering text, and
		/// the filtering entries use resource keys without that prefix. Every declared FeatureType
		/// member has a case; only a value outside the declared members reaches the empty-string
		/// default.
		/// </summary>
		private string GetDescriptionForFeature(FeatureType feature)
		{
			switch (feature)
			{
				case FeatureType.ColumnMoving:
					return SR.GetString("Feature_ColumnMoving");
				case FeatureType.ColumnMoving_None:
					return SR.GetString("Feature_ColumnMoving_None");
				case FeatureType.ColumnMoving_OnServer:
					return SR.GetString("Feature_ColumnMoving_OnServer");
				case FeatureType.ColumnSizing:
					return SR.GetString("Feature_ColumnSizing");
				case FeatureType.ColumnSizing_Fixed:
					return SR.GetString("Feature_ColumnSizing_Fixed");
				case FeatureType.ColumnSizing_Free:
					return SR.GetString("Feature_ColumnSizing_Free");
				case FeatureType.HeaderClickSortAction:
					return SR.GetString("Feature_HeaderClickSortAction");
				case FeatureType.HeaderClickSortAction_Multi:
					return SR.GetString("Feature_HeaderClickSortAction_Multi");
				case FeatureType.HeaderClickSortAction_Single:
					return SR.GetString("Feature_HeaderClickSortAction_Single");
				case FeatureType.OutlookGroupBy:
					return SR.GetString("Feature_OutlookGroupBy");
				case FeatureType.OutlookGroupBy_Active:
					return SR.GetString("Feature_OutlookGroupBy_Active");
				case FeatureType.OutlookGroupBy_ShowBox:
					return SR.GetString("Feature_OutlookGroupBy_ShowBox");
				case FeatureType.RowSelectors:
					return SR.GetString("Feature_RowSelectors");
				case FeatureType.RowSelectors_No:
					return SR.GetString("Feature_RowSelectors_No");
				case FeatureType.RowSelectors_Yes:
					return SR.GetString("Feature_RowSelectors_Yes");
				case FeatureType.RowSizing:
					return SR.GetString("Feature_RowSizing");
				case FeatureType.RowSizing_Fixed:
					return SR.GetString("Feature_RowSizing_Fixed");
				case FeatureType.RowSizing_Free:
					return SR.GetString("Feature_RowSizing_Free");
				case FeatureType.Selection:
					return SR.GetString("Feature_Selection");
				case FeatureType.Selection_Cell:
					return SR.GetString("Feature_Selection_Cell");
				case FeatureType.Selection_Cell_Extended:
					return SR.GetString("Feature_Selection_Cell_Extended");
				case FeatureType.Selection_Cell_None:
					return SR.GetString("Feature_Selection_Cell_None");
				case FeatureType.Selection_Cell_Single:
					return SR.GetString("Feature_Selection_Cell_Single");
				case FeatureType.Selection_Column:
					return SR.GetString("Feature_Selection_Column");
				case FeatureType.Selection_Column_Extended:
					return SR.GetString("Feature_Selection_Column_Extended");
				case FeatureType.Selection_Column_Single:
					return SR.GetString("Feature_Selection_Column_Single");
				case FeatureType.Selection_Column_None:
					return SR.GetString("Feature_Selection_Column_None");
				case FeatureType.Selection_Row:
					return SR.GetString("Feature_Selection_Row");
				case FeatureType.Selection_Row_Extended:
					return SR.GetString("Feature_Selection_Row_Extended");
				case FeatureType.Selection_Row_None:
					return SR.GetString("Feature_Selection_Row_None");
				case FeatureType.Selection_Row_Single:
					return SR.GetString("Feature_Selection_Row_Single");
				case FeatureType.Updating:
					return SR.GetString("Feature_Updating");
				case FeatureType.Updating_AllowAddNew:
					return SR.GetString("Feature_Updating_AllowAddNew");
				case FeatureType.Updating_AllowAddNew_No:
					return SR.GetString("Feature_Updating_AllowAddNew_No");
				case FeatureType.Updating_AllowAddNew_Yes:
					return SR.GetString("Feature_Updating_AllowAddNew_Yes");
				case FeatureType.Updating_AllowDelete:
					return SR.GetString("Feature_Updating_AllowDelete");
				case FeatureType.Updating_AllowDelete_No:
					return SR.GetString("Feature_Updating_AllowDelete_No");
				case FeatureType.Updating_AllowDelete_Yes:
					return SR.GetString("Feature_Updating_AllowDelete_Yes");
				case FeatureType.Updating_AllowUpdate:
					return SR.GetString("Feature_Updating_AllowUpdate");
				case FeatureType.Updating_AllowUpdate_No:
					return SR.GetString("Feature_Updating_AllowUpdate_No");
				case FeatureType.Updating_AllowUpdate_Yes:
					return SR.GetString("Feature_Updating_AllowUpdate_Yes");
				case FeatureType.Updating_AllowUpdate_RowTemplateOnly:
					return SR.GetString("Feature_Updating_AllowUpdate_RowTemplateOnly");
				case FeatureType.Updating_ShowAddNewBox:
					return SR.GetString("Feature_Updating_ShowAddNewBox");
				case FeatureType.Sorting_AllowSorting:
					return SR.GetString("Feature_Sorting_AllowSorting");
				case FeatureType.Sorting_AllowSorting_No:
					return SR.GetString("Feature_Sorting_AllowSorting_No");
				case FeatureType.Sorting_AllowSorting_Yes:
					return SR.GetString("Feature_Sorting_AllowSorting_Yes");
				case FeatureType.Sorting_AllowSorting_OnClient:
					return SR.GetString("Feature_Sorting_AllowSorting_OnClient");
				case FeatureType.FixedHeaders:
					return SR.GetString("Feature_FixedHeaders");
				case FeatureType.FixedHeaders_UseFixedHeaders:
					return SR.GetString("Feature_FixedHeaders_UseFixedHeaders");
				case FeatureType.FixedHeaders_ColumnScrollType:
					return SR.GetString("Feature_FixedHeaders_ColumnScrollType");
				case FeatureType.FixedHeaders_ColumnScrollType_Delay:
					return SR.GetString("Feature_FixedHeaders_ColumnScrollType_Delay");
				case FeatureType.FixedHeaders_ColumnScrollType_Pixel:
					return SR.GetString("Feature_FixedHeaders_ColumnScrollType_Pixel");
				case FeatureType.XmlRendering:
					return SR.GetString("Feature_XmlRendering");
                case FeatureType.EnableAJAX:
                case FeatureType.AJAX_Enable:
                case FeatureType.AJAX_Disable:
                    // Three features share one description because the AJAX options change Browser
                    // and LoadOnDemand together.
                    return SR.GetString("FeatureType_XmlRendering_LoadOnDemand");
                case FeatureType.XmlRender_Enable:
                case FeatureType.XmlRender_Disable:
                    return SR.GetString("Feature_XmlRendering");
				case FeatureType.FixedHeaders_Indicator:
					return SR.GetString("Feature_FixedHeaders_FixedHeaderIndicator");
				case FeatureType.FixedHeaders_Indicator_Button:
					return SR.GetString("Feature_FixedHeaders_FixedHeaderIndicator_PushPin");
				case FeatureType.FixedHeaders_Indicator_None:
					return SR.GetString("Feature_FixedHeaders_FixedHeaderIndicator_None");
				case FeatureType.FixedHeaders_Indicator_NotSet:
					return SR.GetString("Feature_FixedHeaders_FixedHeaderIndicator_NotSet");
                case FeatureType.Filtering:
                    return SR.GetString("Filtering");
                case FeatureType.Filtering_UI:
                    return SR.GetString("Filtering_UI");
                case FeatureType.Filtering_UI_FilterRow:
                    return SR.GetString("Filtering_UI_FilterRow");
                case FeatureType.Filtering_UI_HeaderIcons:
                    return SR.GetString("Filtering_Header_UI_Icons");
                // Filtering_Location and Filtering_UI return the same resource text, in keeping
                // with the swapped labels in SetupTreeWithNodes.
                case FeatureType.Filtering_Location:
                    return SR.GetString("Filtering_UI");
                case FeatureType.Filtering_None:
                    return SR.GetString("Filtering_None");
                case FeatureType.Filtering_OnClient:
                    return SR.GetString("Filtering_OnClient");
                case FeatureType.Filtering_OnServer:
                    return SR.GetString("Filtering_OnServer");
                default:
					return string.Empty;
			}
		}
		
		/// <summary>
		/// Base overload that the other three reduce to. A null node is skipped, so asking for a
		/// feature without a node does nothing. Setting CheckedState can raise AfterCheck, which is
		/// why Initialize sets IgnoreChanges before calling these overloads.
		/// </summary>
		private void CheckNode(Infragistics.Win.UltraWinTree.UltraTreeNode node, bool check)
		{
			if (node != null)
				node.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
		}
		
		private void CheckNode(Infragistics.Win.UltraWinTree.UltraTreeNode node)
		{
			CheckNode(node, true);
		}

		/// <summary>
		/// Checks the node for a feature. On an option-button node this selects that option within
		/// its group.
		/// </summary>
		private void CheckNode(FeatureType feature)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node = this.GetNodeFromFeatureType(feature);

			this.CheckNode(node);
		}

		/// <summary>
		/// Used for check-box features, where the layout value decides between checked and
		/// unchecked.
		/// </summary>
		private void CheckNode(FeatureType feature, bool check)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node = this.GetNodeFromFeatureType(feature);

			this.CheckNode(node, check);
		}

		/// <summary>
		/// Finds a node by the enum name used as its key in SetupTreeWithNodes. Callers that set
		/// Enabled or CheckedState directly on the result do not test for null, so each feature
		/// used that way must have a node in the tree.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTreeNode GetNodeFromFeatureType(FeatureType feature)
		{
			return treeFeatures.GetNodeByKey(Enum.GetName(typeof(FeatureType), feature));
		}

		/// <summary>
		/// Null until Initialize is given an UltraWebGrid; both Initialize and
		/// treeFeatures_AfterCheck stop early when it is null.
		/// </summary>
		private UltraWebGrid WebGrid
		{
			get { return this.control as UltraWebGrid; }
		}

		private void SetupTreeNodes()
		{

		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FeaturePicker));
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _Override11 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.webControlPreviewPane1 = new Infragistics.WebUI.Design.WebControlPreviewPane();
			this.lblSelectedAppearance = new Infragistics.Win.Misc.UltraLabelEx();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.treeFeatures = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lblAppearanceDescription = new Infragistics.Win.Misc.UltraLabelEx();
			this.lblFeatureDescriptionTitle = new Infragistics.Win.Misc.UltraLabelEx();
			this.pnlRight.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).BeginInit();
			this.pnlHeader.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.AccessibleDescription = resources.GetString("pnlRight.AccessibleDescription");
			this.pnlRight.AccessibleName = resources.GetString("pnlRight.AccessibleName");
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlRight.Anchor")));
			this.pnlRight.AutoScroll = ((bool)(resources.GetObject("pnlRight.AutoScroll")));
			this.pnlRight.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlRight.AutoScrollMargin")));
			this.pnlRight.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlRight.AutoScrollMinSize")));
			this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
			this.pnlRight.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.webControlPreviewPane1,
																				   this.lblSelectedAppearance});
			this.pnlRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlRight.Dock")));
			this.pnlRight.Enabled = ((bool)(resources.GetObject("pnlRight.Enabled")));
			this.pnlRight.Font = ((System.Drawing.Font)(resources.GetObject("pnlRight.Font")));
			this.pnlRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlRight.ImeMode")));
			this.pnlRight.Location = ((System.Drawing.Point)(resources.GetObject("pnlRight.Location")));
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlRight.RightToLeft")));
			this.pnlRight.Size = ((System.Drawing.Size)(resources.GetObject("pnlRight.Size")));
			this.pnlRight.TabIndex = ((int)(resources.GetObject("pnlRight.TabIndex")));
			this.pnlRight.Text = resources.GetString("pnlRight.Text");
			this.pnlRight.Visible = ((bool)(resources.GetObject("pnlRight.Visible")));
			// 
			// webControlPreviewPane1
			// 
			this.webControlPreviewPane1.AccessibleDescription = resources.GetString("webControlPreviewPane1.AccessibleDescription");
			this.webControlPreviewPane1.AccessibleName = resources.GetString("webControlPreviewPane1.AccessibleName");
			this.webControlPreviewPane1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("webControlPreviewPane1.Anchor")));
			this.webControlPreviewPane1.AutoScroll = ((bool)(resources.GetObject("webControlPreviewPane1.AutoScroll")));
			this.webControlPreviewPane1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("webControlPreviewPane1.AutoScrollMargin")));
			this.webControlPreviewPane1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("webControlPreviewPane1.AutoScrollMinSize")));
			this.webControlPreviewPane1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webControlPreviewPane1.BackgroundImage")));
			this.webControlPreviewPane1.ControlToPreview = null;
			this.webControlPreviewPane1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("webControlPreviewPane1.Dock")));
			this.webControlPreviewPane1.Enabled = ((bool)(resources.GetObject("webControlPreviewPane1.Enabled")));
			this.webControlPreviewPane1.Font = ((System.Drawing.Font)(resources.GetObject("webControlPreviewPane1.Font")));
			this.webControlPreviewPane1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("webControlPreviewPane1.ImeMode")));
			this.webControlPreviewPane1.Location = ((System.Drawing.Point)(resources.GetObject("webControlPreviewPane1.Location")));
			this.webControlPreviewPane1.Name = "webControlPreviewPane1";
			this.webControlPreviewPane1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("webControlPreviewPane1.RightToLeft")));
			this.webControlPreviewPane1.Size = ((System.Drawing.Size)(resources.GetObject("webControlPreviewPane1.Size")));
			this.webControlPreviewPane1.TabIndex = ((int)(resources.GetObject("webControlPreviewPane1.TabIndex")));
			this.webControlPreviewPane1.Visible = ((bool)(resources.GetObject("webControlPreviewPane1.Visible")));
			// 
			// lblSelectedAppearance
			// 
			this.lblSelectedAppearance.AccessibleDescription = resources.GetString("lblSelectedAppearance.AccessibleDescription");
			this.lblSelectedAppearance.AccessibleName = resources.GetString("lblSelectedAppearance.AccessibleName");
			this.lblSelectedAppearance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSelectedAppearance.Anchor")));
			appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblSelectedAppearance.Appearance = appearance12;
			this.lblSelectedAppearance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblSelectedAppearance.BackgroundImage")));
			this.lblSelectedAppearance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSelectedAppearance.Dock")));
			this.lblSelectedAppearance.Enabled = ((bool)(resources.GetObject("lblSelectedAppearance.Enabled")));
			this.lblSelectedAppearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSelectedAppearance.Font")));
			this.lblSelectedAppearance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSelectedAppearance.ImeMode")));
			this.lblSelectedAppearance.Location = ((System.Drawing.Point)(resources.GetObject("lblSelectedAppearance.Location")));
			this.lblSelectedAppearance.Name = "lblSelectedAppearance";
			this.lblSelectedAppearance.Padding = new System.Drawing.Size(2, 0);
			this.lblSelectedAppearance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSelectedAppearance.RightToLeft")));
			this.lblSelectedAppearance.Size = ((System.Drawing.Size)(resources.GetObject("lblSelectedAppearance.Size")));
			this.lblSelectedAppearance.Style = Infragistics.Win.Misc.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblSelectedAppearance.TabIndex = ((int)(resources.GetObject("lblSelectedAppearance.TabIndex")));
			this.lblSelectedAppearance.Text = resources.GetString("lblSelectedAppearance.Text");
			this.lblSelectedAppearance.Visible = ((bool)(resources.GetObject("lblSelectedAppearance.Visible")));
			this.lblSelectedAppearance.WrapText = false;
			// 
			// pnlLeft
			// 
			this.pnlLeft.AccessibleDescription = resources.GetString("pnlLeft.AccessibleDescription");
			this.pnlLeft.AccessibleName = resources.GetString("pnlLeft.AccessibleName");
			this.pnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlLeft.Anchor")));
			this.pnlLeft.AutoScroll = ((bool)(resources.GetObject("pnlLeft.AutoScroll")));
			this.pnlLeft.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlLeft.AutoScrollMargin")));
			this.pnlLeft.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlLeft.AutoScrollMinSize")));
			this.pnlLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLeft.BackgroundImage")));
			this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.treeFeatures});
			this.pnlLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlLeft.Dock")));
			this.pnlLeft.Enabled = ((bool)(resources.GetObject("pnlLeft.Enabled")));
			this.pnlLeft.Font = ((System.Drawing.Font)(resources.GetObject("pnlLeft.Font")));
			this.pnlLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlLeft.ImeMode")));
			this.pnlLeft.Location = ((System.Drawing.Point)(resources.GetObject("pnlLeft.Location")));
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlLeft.RightToLeft")));
			this.pnlLeft.Size = ((System.Drawing.Size)(resources.GetObject("pnlLeft.Size")));
			this.pnlLeft.TabIndex = ((int)(resources.GetObject("pnlLeft.TabIndex")));
			this.pnlLeft.Text = resources.GetString("pnlLeft.Text");
			this.pnlLeft.Visible = ((bool)(resources.GetObject("pnlLeft.Visible")));
			// 
			// treeFeatures
			// 
			this.treeFeatures.AccessibleDescription = resources.GetString("treeFeatures.AccessibleDescription");
			this.treeFeatures.AccessibleName = resources.GetString("treeFeatures.AccessibleName");
			this.treeFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeFeatures.Anchor")));
			this.treeFeatures.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeFeatures.Dock")));
			this.treeFeatures.Enabled = ((bool)(resources.GetObject("treeFeatures.Enabled")));
			this.treeFeatures.Font = ((System.Drawing.Font)(resources.GetObject("treeFeatures.Font")));
			this.treeFeatures.ImageList = this.imageList1;
			this.treeFeatures.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeFeatures.ImeMode")));
			this.treeFeatures.Location = ((System.Drawing.Point)(resources.GetObject("treeFeatures.Location")));
			this.treeFeatures.Name = "treeFeatures";
			appearance21.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance21.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance21.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance21.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance21.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance21.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance21.Image = 0;
			_Override11.NodeAppearance = appearance21;
			_Override11.NodeSpacingBefore = 7;
			this.treeFeatures.NodeLevelOverrides.AddRange(new Infragistics.Win.UltraWinTree.Override[] {
																										   _Override11});
			this.treeFeatures.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeFeatures.RightToLeft")));
			this.treeFeatures.ShowLines = false;
			this.treeFeatures.Size = ((System.Drawing.Size)(resources.GetObject("treeFeatures.Size")));
			this.treeFeatures.TabIndex = ((int)(resources.GetObject("treeFeatures.TabIndex")));
			this.treeFeatures.Visible = ((bool)(resources.GetObject("treeFeatures.Visible")));
			this.treeFeatures.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeFeatures_AfterSelect);
			this.treeFeatures.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeFeatures_AfterCheck);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlHeader
			// 
			this.pnlHeader.AccessibleDescription = resources.GetString("pnlHeader.AccessibleDescription");
			this.pnlHeader.AccessibleName = resources.GetString("pnlHeader.AccessibleName");
			this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlHeader.Anchor")));
			this.pnlHeader.AutoScroll = ((bool)(resources.GetObject("pnlHeader.AutoScroll")));
			this.pnlHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlHeader.AutoScrollMargin")));
			this.pnlHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlHeader.AutoScrollMinSize")));
			this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
			this.pnlHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.pictureBox19,
																					this.ultraLabel5});
			this.pnlHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlHeader.Dock")));
			this.pnlHeader.Enabled = ((bool)(resources.GetObject("pnlHeader.Enabled")));
			this.pnlHeader.Font = ((System.Drawing.Font)(resources.GetObject("pnlHeader.Font")));
			this.pnlHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlHeader.ImeMode")));
			this.pnlHeader.Location = ((System.Drawing.Point)(resources.GetObject("pnlHeader.Location")));
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlHeader.RightToLeft")));
			this.pnlHeader.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeader.Size")));
			this.pnlHeader.TabIndex = ((int)(resources.GetObject("pnlHeader.TabIndex")));
			this.pnlHeader.Text = resources.GetString("pnlHeader.Text");
			this.pnlHeader.Visible = ((bool)(resources.GetObject("pnlHeader.Visible")));
			// 
			// pictureBox19
			// 
			this.pictureBox19.AccessibleDescription = resources.GetString("pictureBox19.AccessibleDescription");
			this.pictureBox19.AccessibleName = resources.GetString("pictureBox19.AccessibleName");
			this.pictureBox19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox19.Anchor")));
			this.pictureBox19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox19.BackgroundImage")));
			this.pictureBox19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox19.Dock")));
			this.pictureBox19.Enabled = ((bool)(resources.GetObject("pictureBox19.Enabled")));
			this.pictureBox19.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox19.Font")));
			this.pictureBox19.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox19.ImeMode")));
			this.pictureBox19.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox19.Location")));
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox19.RightToLeft")));
			this.pictureBox19.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox19.Size")));
			this.pictureBox19.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox19.SizeMode")));
			this.pictureBox19.TabIndex = ((int)(resources.GetObject("pictureBox19.TabIndex")));
			this.pictureBox19.TabStop = false;
			this.pictureBox19.Text = resources.GetString("pictureBox19.Text");
			this.pictureBox19.Visible = ((bool)(resources.GetObject("pictureBox19.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = resources.GetString("ultraLabel5.AccessibleDescription");
			this.ultraLabel5.AccessibleName = resources.GetString("ultraLabel5.AccessibleName");
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
			this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// pnlBottom
			// 
			this.pnlBottom.AccessibleDescription = resources.GetString("pnlBottom.AccessibleDescription");
			this.pnlBottom.AccessibleName = resources.GetString("pnlBottom.AccessibleName");
			this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlBottom.Anchor")));
			this.pnlBottom.AutoScroll = ((bool)(resources.GetObject("pnlBottom.AutoScroll")));
			this.pnlBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlBottom.AutoScrollMargin")));
			this.pnlBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlBottom.AutoScrollMinSize")));
			this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
			this.pnlBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblAppearanceDescription,
																					this.lblFeatureDescriptionTitle});
			this.pnlBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlBottom.Dock")));
			this.pnlBottom.Enabled = ((bool)(resources.GetObject("pnlBottom.Enabled")));
			this.pnlBottom.Font = ((System.Drawing.Font)(resources.GetObject("pnlBottom.Font")));
			this.pnlBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlBottom.ImeMode")));
			this.pnlBottom.Location = ((System.Drawing.Point)(resources.GetObject("pnlBottom.Location")));
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlBottom.RightToLeft")));
			this.pnlBottom.Size = ((System.Drawing.Size)(resources.GetObject("pnlBottom.Size")));
			this.pnlBottom.TabIndex = ((int)(resources.GetObject("pnlBottom.TabIndex")));
			this.pnlBottom.Text = resources.GetString("pnlBottom.Text");
			this.pnlBottom.Visible = ((bool)(resources.GetObject("pnlBottom.Visible")));
			// 
			// lblAppearanceDescription
			// 
			this.lblAppearanceDescription.AccessibleDescription = resources.GetString("lblAppearanceDescription.AccessibleDescription");
			this.lblAppearanceDescription.AccessibleName = resources.GetString("lblAppearanceDescription.AccessibleName");
			this.lblAppearanceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAppearanceDescription.Anchor")));
			appearance9.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblAppearanceDescription.Appearance = appearance9;
			this.lblAppearanceDescription.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblAppearanceDescription.BackgroundImage")));
			this.lblAppearanceDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAppearanceDescription.Dock")));
			this.lblAppearanceDescription.Enabled = ((bool)(resources.GetObject("lblAppearanceDescription.Enabled")));
			this.lblAppearanceDescription.Font = ((System.Drawing.Font)(resources.GetObject("lblAppearanceDescription.Font")));
			this.lblAppearanceDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAppearanceDescription.ImeMode")));
			this.lblAppearanceDescription.Location = ((System.Drawing.Point)(resources.GetObject("lblAppearanceDescription.Location")));
			this.lblAppearanceDescription.Name = "lblAppearanceDescription";
			this.lblAppearanceDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblAppearanceDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAppearanceDescription.RightToLeft")));
			this.lblAppearanceDescription.Size = ((System.Drawing.Size)(resources.GetObject("lblAppearanceDescription.Size")));
			this.lblAppearanceDescription.TabIndex = ((int)(resources.GetObject("lblAppearanceDescription.TabIndex")));
			this.lblAppearanceDescription.Text = resources.GetString("lblAppearanceDescription.Text");
			this.lblAppearanceDescription.Visible = ((bool)(resources.GetObject("lblAppearanceDescription.Visible")));
			// 
			// lblFeatureDescriptionTitle
			// 
			this.lblFeatureDescriptionTitle.AccessibleDescription = resources.GetString("lblFeatureDescriptionTitle.AccessibleDescription");
			this.lblFeatureDescriptionTitle.AccessibleName = resources.GetString("lblFeatureDescriptionTitle.AccessibleName");
			this.lblFeatureDescriptionTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFeatureDescriptionTitle.Anchor")));
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblFeatureDescriptionTitle.Appearance = appearance6;
			this.lblFeatureDescriptionTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblFeatureDescriptionTitle.BackgroundImage")));
			this.lblFeatureDescriptionTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFeatureDescriptionTitle.Dock")));
			this.lblFeatureDescriptionTitle.Enabled = ((bool)(resources.GetObject("lblFeatureDescriptionTitle.Enabled")));
			this.lblFeatureDescriptionTitle.Font = ((System.Drawing.Font)(resources.GetObject("lblFeatureDescriptionTitle.Font")));
			this.lblFeatureDescriptionTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFeatureDescriptionTitle.ImeMode")));
			this.lblFeatureDescriptionTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblFeatureDescriptionTitle.Location")));
			this.lblFeatureDescriptionTitle.Name = "lblFeatureDescriptionTitle";
			this.lblFeatureDescriptionTitle.Padding = new System.Drawing.Size(2, 0);
			this.lblFeatureDescriptionTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFeatureDescriptionTitle.RightToLeft")));
			this.lblFeatureDescriptionTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblFeatureDescriptionTitle.Size")));
			this.lblFeatureDescriptionTitle.Style = Infragistics.Win.Misc.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblFeatureDescriptionTitle.TabIndex = ((int)(resources.GetObject("lblFeatureDescriptionTitle.TabIndex")));
			this.lblFeatureDescriptionTitle.Text = resources.GetString("lblFeatureDescriptionTitle.Text");
			this.lblFeatureDescriptionTitle.Visible = ((bool)(resources.GetObject("lblFeatureDescriptionTitle.Visible")));
			this.lblFeatureDescriptionTitle.WrapText = false;
			// 
			// FeaturePicker
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlRight,
																		  this.splitter1,
																		  this.pnlLeft,
																		  this.pnlHeader,
																		  this.pnlBottom});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "FeaturePicker";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.pnlRight.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeFeatures)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows the description and label of the first newly selected node in the bottom panel.
		/// Selection only changes these two labels and never touches the grid. When nothing new is
		/// selected the labels keep their previous text.
		/// </summary>
		private void treeFeatures_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			Infragistics.Win.UltraWinTree.UltraTreeNode node = null;

			if (e.NewSelections.Count > 0)
			{
				node = e.NewSelections[0];

				// The key is parsed back into its FeatureType; this relies on every node key being
				// an exact, case-sensitive member name, as SetupTreeWithNodes produces.
				object tag = Enum.Parse(typeof(FeatureType), (string)node.Key, false);

				if (tag == null)
					return;
				
				lblAppearanceDescription.Text = this.GetDescriptionForFeature((FeatureType)tag);
				// The title repeats the node's tree label, so sharing labels such as DoNotAllow
				// across groups gives identical titles with different descriptions.
				lblFeatureDescriptionTitle.Text = node.Text;

			}
		}

		/// <summary>
		/// Turns a user's check into a grid change. It skips work while Initialize is loading, when
		/// no grid is bound or when the node has no key. It then sets the matching DisplayLayout or
		/// Browser property and may update related nodes. Last, it marks a hosting
		/// WebGridDesignerDialog dirty and refreshes the preview. Some cases set CheckedState on
		/// other nodes, which runs this handler again for those nodes before the outer call
		/// finishes.
		/// </summary>
		private void treeFeatures_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			if (this.IgnoreChanges)
				return;

			// Read before the switch because the check-box cases (group-by, add-new box, fixed
			// headers) need the new state. The option-button cases assign their value without
			// looking at it.
			bool isChecked = e.TreeNode.CheckedState == CheckState.Checked;

			if (this.WebGrid == null || e.TreeNode.Key == null)
				return;

			object tag = Enum.Parse(typeof(FeatureType), e.TreeNode.Key, false);
			
			if (tag == null)
				return;

			switch ( (FeatureType)tag )
			{
                // Features with no layout mapping still count as edits: this branch marks the
                // dialog dirty, refreshes the preview and returns before the shared tail below.
                default					:   WebGridDesignerDialog dlg = this.ParentForm as WebGridDesignerDialog; if ( dlg != null ) dlg.InternalIsDirty = true; webControlPreviewPane1.RefreshPreview(); return;
				case FeatureType.ColumnMoving_None:
					this.WebGrid.DisplayLayout.AllowColumnMovingDefault = AllowColumnMoving.None;
					break;
				case FeatureType.ColumnMoving_OnServer:
					this.WebGrid.DisplayLayout.AllowColumnMovingDefault = AllowColumnMoving.OnServer;
					break;
				case FeatureType.ColumnSizing_Fixed:
					this.WebGrid.DisplayLayout.AllowColSizingDefault = AllowSizing.Fixed;
					break;
				case FeatureType.ColumnSizing_Free:
					this.WebGrid.DisplayLayout.AllowColSizingDefault = AllowSizing.Free;
					break;
				case FeatureType.HeaderClickSortAction_Multi:
					this.WebGrid.DisplayLayout.HeaderClickActionDefault = HeaderClickAction.SortMulti;
					break;
				case FeatureType.HeaderClickSortAction_Single:
					this.WebGrid.DisplayLayout.HeaderClickActionDefault = HeaderClickAction.SortSingle;
					break;
				case FeatureType.OutlookGroupBy_Active:
					// Group-by on sets the OutlookGroupBy view and off sets Flat, whatever other
					// view type the layout held before. The ShowBox node is enabled to match, as
					// in Initialize.
					if (isChecked)
						this.WebGrid.DisplayLayout.ViewType = ViewType.OutlookGroupBy;
					else
						this.WebGrid.DisplayLayout.ViewType = ViewType.Flat;

					this.GetNodeFromFeatureType(FeatureType.OutlookGroupBy_ShowBox).Enabled = isChecked;
					break;
				case FeatureType.OutlookGroupBy_ShowBox:
					// Hidden is the inverse of the check box, so a checked ShowBox shows the
					// group-by box.
					this.WebGrid.DisplayLayout.GroupByBox.Hidden = !isChecked;
					break;
				case FeatureType.RowSelectors_No:
					this.WebGrid.DisplayLayout.RowSelectorsDefault = RowSelectors.No;
					break;
				case FeatureType.RowSelectors_Yes:
					this.WebGrid.DisplayLayout.RowSelectorsDefault = RowSelectors.Yes;
					break;
				case FeatureType.RowSizing_Fixed:
					this.WebGrid.DisplayLayout.RowSizingDefault = AllowSizing.Fixed;
					break;
				case FeatureType.RowSizing_Free:
					this.WebGrid.DisplayLayout.RowSizingDefault = AllowSizing.Free;
					break;
				case FeatureType.Selection_Cell_Extended:
					this.WebGrid.DisplayLayout.SelectTypeCellDefault = SelectType.Extended;
					break;
				case FeatureType.Selection_Cell_None:
					this.WebGrid.DisplayLayout.SelectTypeCellDefault = SelectType.None;
					break;
				case FeatureType.Selection_Cell_Single:
					this.WebGrid.DisplayLayout.SelectTypeCellDefault = SelectType.Single;
					break;
				case FeatureType.Selection_Column_Extended:
					this.WebGrid.DisplayLayout.SelectTypeColDefault = SelectType.Extended;
					break;
				case FeatureType.Selection_Column_Single:
					this.WebGrid.DisplayLayout.SelectTypeColDefault = SelectType.Single;
					break;
				case FeatureType.Selection_Column_None:
					this.WebGrid.DisplayLayout.SelectTypeColDefault = SelectType.None;
					break;
				case FeatureType.Selection_Row_Extended:
					this.WebGrid.DisplayLayout.SelectTypeRowDefault = SelectType.Extended;
					break;
				case FeatureType.Selection_Row_None:
					this.WebGrid.DisplayLayout.SelectTypeRowDefault = SelectType.None;
					break;
				case FeatureType.Selection_Row_Single:
					this.WebGrid.DisplayLayout.SelectTypeRowDefault = SelectType.Single;
					break;
				case FeatureType.Updating_AllowAddNew_No:
					this.WebGrid.DisplayLayout.AllowAddNewDefault = AllowAddNew.No;
					break;
				case FeatureType.Updating_AllowAddNew_Yes:
					this.WebGrid.DisplayLayout.AllowAddNewDefault = AllowAddNew.Yes;
					break;
				case FeatureType.Updating_AllowDelete_No:
					this.WebGrid.DisplayLayout.AllowDeleteDefault = AllowDelete.No;
					break;
				case FeatureType.Updating_AllowDelete_Yes:
					this.WebGrid.DisplayLayout.AllowDeleteDefault = AllowDelete.Yes;
					break;
				case FeatureType.Updating_AllowUpdate_No:
					this.WebGrid.DisplayLayout.AllowUpdateDefault = AllowUpdate.No;
					break;
				case FeatureType.Updating_AllowUpdate_Yes:
					this.WebGrid.DisplayLayout.AllowUpdateDefault = AllowUpdate.Yes;
					break;
				case FeatureType.Updating_AllowUpdate_RowTemplateOnly:
					this.WebGrid.DisplayLayout.AllowUpdateDefault = AllowUpdate.RowTemplateOnly;
					break;
				case FeatureType.Updating_ShowAddNewBox:
					// Showing the add-new box also checks AllowAddNew_Yes. Since IgnoreChanges is
					// false at this point, that nested check re-enters this handler and writes
					// AllowAddNewDefault Yes. Hiding the box leaves AllowAddNew as it is.
					this.WebGrid.DisplayLayout.AddNewBox.Hidden = !isChecked;
					
					if (isChecked)
						this.CheckNode(FeatureType.Updating_AllowAddNew_Yes);
					break;
				// Turning sorting off disables the header-click group, clears both of its options
				// and resets the header click action to Select, so no sort action remains while
				// sorting is off. Clearing those options raises nested AfterCheck calls for them.
				case FeatureType.Sorting_AllowSorting_No:
					this.WebGrid.DisplayLayout.AllowSortingDefault = AllowSorting.No;
					this.GetNodeFromFeatureType(FeatureType.HeaderClickSortAction).Enabled = false;
					this.GetNodeFromFeatureType (FeatureType.HeaderClickSortAction_Multi).CheckedState = CheckState.Unchecked;
					this.GetNodeFromFeatureType (FeatureType.HeaderClickSortAction_Single).CheckedState = CheckState.Unchecked;
					this.WebGrid.DisplayLayout.HeaderClickActionDefault = HeaderClickAction.Select;
					break;
				// Server and client sorting both re-enable the header-click group but leave the
				// header click action unchanged, so the user must pick one again after turning
				// sorting off and back on.
				case FeatureType.Sorting_AllowSorting_Yes:
					this.WebGrid.DisplayLayout.AllowSortingDefault = AllowSorting.Yes;
					this.GetNodeFromFeatureType(FeatureType.HeaderClickSortAction).Enabled = true;
					break;
				case FeatureType.Sorting_AllowSorting_OnClient:
					this.WebGrid.DisplayLayout.AllowSortingDefault = AllowSorting.OnClient;
					this.GetNodeFromFeatureType(FeatureType.HeaderClickSortAction).Enabled = true;
					break;
				// AJAX on sets both Browser and LoadOnDemand to Xml. It then checks
				// XmlRender_Enable, whose nested handler call writes Browser Xml again, and
				// disables the XmlRendering group so XML rendering cannot be turned off while AJAX
				// is on.
				case FeatureType.AJAX_Enable:
					this.WebGrid.Browser = BrowserLevel.Xml;
					this.WebGrid.DisplayLayout.LoadOnDemand = Infragistics.WebUI.UltraWebGrid.LoadOnDemand.Xml;
					GetNodeFromFeatureType( FeatureType.XmlRender_Enable ).CheckedState = CheckState.Checked;
					GetNodeFromFeatureType( FeatureType.XmlRendering ).Enabled = false;
					break;

				// AJAX off returns Browser to UpLevel and LoadOnDemand to NotSet, re-enables the
				// XmlRendering group and checks XmlRender_Disable to match the new Browser value.
				case FeatureType.AJAX_Disable:
					this.WebGrid.Browser = BrowserLevel.UpLevel;
					this.WebGrid.DisplayLayout.LoadOnDemand = Infragistics.WebUI.UltraWebGrid.LoadOnDemand.NotSet;
					GetNodeFromFeatureType(FeatureType.XmlRendering).Enabled = true;
                    GetNodeFromFeatureType(FeatureType.XmlRender_Disable).CheckedState = CheckState.Checked;
                    break;

                // These two options change Browser only and leave LoadOnDemand as it is; the group
                // is disabled whenever LoadOnDemand is Xml.
                case FeatureType.XmlRender_Enable:
                    this.WebGrid.Browser = BrowserLevel.Xml;
                    break;
                case FeatureType.XmlRender_Disable:
                    this.WebGrid.Browser = BrowserLevel.UpLevel;
                    break;

                // Toggling fixed headers also enables or disables the scroll-type and indicator
                // groups. Their option values stay in the layout while disabled.
                case FeatureType.FixedHeaders_UseFixedHeaders:
					this.WebGrid.DisplayLayout.UseFixedHeaders = isChecked;
					GetNodeFromFeatureType( FeatureType.FixedHeaders_ColumnScrollType ).Enabled = isChecked;
					GetNodeFromFeatureType( FeatureType.FixedHeaders_Indicator ).Enabled = isChecked;
					break;
				case FeatureType.FixedHeaders_ColumnScrollType_Delay:
					// The Delay option maps to FixedColumnScrollType.EveryNthRow, the reverse of
					// the mapping in Initialize.
					this.WebGrid.DisplayLayout.FixedColumnScrollType = FixedColumnScrollType.EveryNthRow;
					break;
				case FeatureType.FixedHeaders_ColumnScrollType_Pixel:
					this.WebGrid.DisplayLayout.FixedColumnScrollType = FixedColumnScrollType.Pixel;
					break;
				case FeatureType.FixedHeaders_Indicator_Button:
					this.WebGrid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.Button;
					break;
				case FeatureType.FixedHeaders_Indicator_None:
					this.WebGrid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.None;
					break;
				case FeatureType.FixedHeaders_Indicator_NotSet:
					this.WebGrid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.NotSet;
					break;
                case FeatureType.Filtering_None:
                    // None writes NotSet rather than No; Initialize shows both as None.
                    this.WebGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.NotSet;
                    break;
                case FeatureType.Filtering_OnClient:
                    this.WebGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.OnClient;
                    break;
                case FeatureType.Filtering_OnServer:
                    this.WebGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.OnServer;
                    break;
                case FeatureType.Filtering_UI_FilterRow:
                    this.WebGrid.DisplayLayout.FilterOptionsDefault.FilterUIType = FilterUIType.FilterRow;
                    break;
                case FeatureType.Filtering_UI_HeaderIcons:
                    this.WebGrid.DisplayLayout.FilterOptionsDefault.FilterUIType = FilterUIType.HeaderIcons;
                    break;  
			}
			// The dirty flag can be set only when the picker sits in a WebGridDesignerDialog. In
			// any other host the grid is still changed and the preview refreshed, but nothing is
			// flagged.
			WebGridDesignerDialog dialog = this.ParentForm as WebGridDesignerDialog;
			
			if (dialog != null)
				dialog.InternalIsDirty = true;
            this.webControlPreviewPane1.RefreshPreview();
		}

        /// <summary>
        /// The delegate added to the static XPThemes.ThemeChanged event in the constructor, kept so
        /// Dispose can remove that same instance.
        /// </summary>
        private System.EventHandler themeChangedHandler;
        /// <summary>
        /// True only while Initialize loads the tree from the grid; treeFeatures_AfterCheck returns
        /// at once while it is set.
        /// </summary>
        private bool IgnoreChanges;

        /// <summary>
        /// On disposal it detaches from the static theme event first, so the event no longer
        /// references this control, and then disposes the designer components container that owns
        /// imageList1. The field is nulled so a second Dispose skips the detach.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (themeChangedHandler != null)
                    Infragistics.Win.XPThemes.ThemeChanged -= themeChangedHandler;

                themeChangedHandler = null;


				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
