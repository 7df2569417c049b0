/*
 * Gives schedule data provider controls their design-time behavior: a quick-designer window, a
 * smart tag and an HTML glyph. WebScheduleDataProviderDesigner builds its action list once in
 * ActionLists, opens DataProviderDesignerForm from CreateQuickDesigner and draws the glyph in
 * GetDesignTimeHtml. The designer and the action list share the webScheduleInfoID field. When the
 * ID editor calls OnComponentChanged with the sender MakeFormDirty, the designer stores the
 * provider's current ID there, and the next WebScheduleInfoID set writes that ID instead of its
 * own value. Each data source ID setter runs a create-data-source dialog inside a designer
 * transaction.
 */
using System;
using System.Drawing.Design;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;

using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Data;
using DesignerBase = Infragistics.WebUI.Design.DesignerBase;
using Infragistics.WebUI.WebScheduleDataProvider;

namespace Infragistics.WebUI.WebScheduleDataProvider.Design 
{
	/// <summary>
	/// Quick-designer window for a provider: presets are reported as unsupported, and the
	/// three-argument constructor adds one feature-picker page.
	/// </summary>
	public class DataProviderDesignerForm : SmartControlDesignerForm
	{
		public DataProviderDesignerForm()
		{
		}

		protected override bool SupportsPresets 
		{ 
			get 
			{ 
				return false; 
			} 
		}

		/// <summary>
		/// The page is added under the name FeaturePicker, the same key SetTabPageFromTreeNode uses
		/// with tabMain.Tabs, so both strings must change together.
		/// </summary>
		public DataProviderDesignerForm(SmartWebControl smartDataProvider, SmartControlDesigner smartControlDesigner, string caption) 
			: base(smartDataProvider, smartControlDesigner, caption) 
		{
			// hook the smartWebControl's feature picker properties
			WebScheduleInfoFeaturePicker wsifp = new WebScheduleInfoFeaturePicker(this, smartDataProvider);
			wsifp.SmartWebControl = smartDataProvider;
			wsifp.Dock = System.Windows.Forms.DockStyle.Fill;
			wsifp.Name = "FeaturePicker";
			wsifp.TabIndex = 0;
			this.AddDesignerPage("FeaturePicker", "FeaturePicker", wsifp);
		}


		/// <summary>
		/// Looks up the Basic Settings node and its Presets child by key, so it relies on the base
		/// form having built both; after both removals the remaining nodes are expanded.
		/// </summary>
		protected override void PopulateTreeWithExtendedNodes()
		{
			// remove the presets for the provider
			Infragistics.Win.UltraWinTree.UltraTreeNode nodePreset = this.TreeView.Nodes["Basic Settings"].Nodes["Presets"];
			nodePreset.Remove();

			// remove and hold the "Basic Settings" node.
			Infragistics.Win.UltraWinTree.UltraTreeNode nodeBaseSettings = this.TreeView.Nodes["Basic Settings"];
			nodeBaseSettings.Remove();

			// expand all the nodes
			this.TreeView.ExpandAll();
	
		}

		/// <summary>
		/// Only tags that are ExtendedNodeInfo are routed here: FeaturePicker selects the feature
		/// picker tab, while InitDataStructure and EditStyles match no case and change nothing.
		/// Other NodeInfo tags go to the base form, and nodes whose tag is not a NodeInfo are
		/// ignored.
		/// </summary>
		protected override void SetTabPageFromTreeNode(Infragistics.Win.UltraWinTree.UltraTreeNode node) 
		{
			DesignerBaseForm.NodeInfo nodeInfo = node.Tag as DesignerBaseForm.NodeInfo;
			if (nodeInfo != null) 
			{
				if (nodeInfo is ExtendedNodeInfo) 
				{
					ExtendedNodeType extendedNodeType = ((ExtendedNodeInfo)nodeInfo).ExtendedNodeType;
					switch(extendedNodeType)
					{
						case ExtendedNodeType.FeaturePicker:
							this.tabMain.Tabs["FeaturePicker"].Selected = true;
							break;
					}
		
				}
				else
					base.SetTabPageFromTreeNode(node);
			} 
		}
	
		/// <summary>
		/// Custom node kinds the form can route; SetTabPageFromTreeNode acts only on FeaturePicker.
		/// </summary>
		private enum ExtendedNodeType : int
		{
			FeaturePicker,
			InitDataStructure,
			EditStyles
		}
		/// <summary>
		/// Marks a tree node as Custom to the base form, with null node data, while recording which
		/// extended page it stands for.
		/// </summary>
		private class ExtendedNodeInfo : DesignerBaseForm.NodeInfo
		{
			private ExtendedNodeType extendedNodeType;
			protected internal ExtendedNodeInfo(ExtendedNodeType nodeType, object nodeData) 
				: base(DesignerBaseForm.NodeType.Custom, null)
			{
				this.extendedNodeType = nodeType;
			}
			protected internal ExtendedNodeType ExtendedNodeType
			{
				get
				{
					return this.extendedNodeType;
				}
			}
		}
	}

	///<summary>
	///WebSchedule Data Provider Designer. 
	///</summary>
	public class WebScheduleDataProviderDesigner : Infragistics.WebUI.Design.SmartControlDesigner
	{
		/// <summary>
		/// Smart tag items for a provider; its properties forward to the provider component, and
		/// the three data source properties cast it to WebScheduleGenericDataProvider.
		/// </summary>
		internal class WebScheduleDataProviderActionList : DesignerBaseDesignerActionList
		{

            /// <summary>
            /// Pending ID for the WebScheduleInfoID setter, set by the designer's
            /// OnComponentChanged on MakeFormDirty and cleared by the next set; null means no
            /// override.
            /// </summary>
            internal string webScheduleInfoID;
			internal WebScheduleDataProviderActionList(IComponent component, EventHandler onQuickDesign)
				: base(component, onQuickDesign)
			{

			}
            /// <summary>
            /// Walks the base items backwards so RemoveAt never shifts an item still to be checked,
            /// dropping every LoadPreset property item. It then appends a Properties header and
            /// WebScheduleInfoID, and adds the three data source ID items only when the component
            /// is a WebScheduleGenericDataProvider.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection actionItems = base.GetSortedActionItems();
                for (int i = actionItems.Count; i-- > 0; )
                {
                    if (actionItems[i] is DesignerActionPropertyItem)
                    {
                        if (((DesignerActionPropertyItem)actionItems[i]).MemberName.Equals("LoadPreset"))
                            actionItems.RemoveAt(i);
                    }
                }
                actionItems.Add(new DesignerActionHeaderItem(SR.GetString("Properties")));
                actionItems.Add(new DesignerActionPropertyItem("WebScheduleInfoID", "WebScheduleInfoID", SR.GetString("Properties"), "WebScheduleInfoID."));
                if (Component is WebScheduleGenericDataProvider)
                {
                    actionItems.Add(new DesignerActionPropertyItem("ActivityDataSourceID", "ActivityDataSourceID", SR.GetString("Properties"), "ActivityDataSourceID."));
                    actionItems.Add(new DesignerActionPropertyItem("VarianceDataSourceID", "VarianceDataSourceID", SR.GetString("Properties"), "VarianceDataSourceID."));
                    actionItems.Add(new DesignerActionPropertyItem("ResourceDataSourceID", "ResourceDataSourceID", SR.GetString("Properties"), "ResourceDataSourceID."));
                }
                return actionItems;
            }

			/// <summary>
			/// The name of the WebSchedule control.
			/// </summary>
			[Editor(typeof(Design.WebScheduleDataProviderIDEditor), typeof(UITypeEditor))]
			public string WebScheduleInfoID
			{
				get
				{
					return ((WebScheduleDataProviderBase)this.Component).WebScheduleInfoID;
				}
				// A pending ID from the designer wins over the incoming value and is used once:
				// with the field holding WebScheduleInfo1, any assigned value writes
				// WebScheduleInfo1 and the field becomes null. Writing through the property
				// descriptor rather than the property itself lets the designer's change service
				// see the edit.
				set
				{
                    if (this.webScheduleInfoID != null)
                    {
                        value = this.webScheduleInfoID;
                        this.webScheduleInfoID = null;
                    }
                    TypeDescriptor.GetProperties(((WebScheduleDataProviderBase)this.Component))["WebScheduleInfoID"].SetValue(((WebScheduleDataProviderBase)this.Component), value);
				}
			}

			/// <summary>
			/// Gets and sets the DataSourceID to bind with Activities.
			/// </summary>
            [IDReferenceProperty(typeof(DataSourceControl)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), PersistenceMode(PersistenceMode.Attribute), TypeConverter("System.Web.UI.Design.WebControls.DataSourceIDConverter")]
			public string ActivityDataSourceID
			{
				get
				{
					return ((WebScheduleGenericDataProvider)this.Component).ActivityDataSourceID;
				}
				// Any assignment, whatever its value, opens the create-data-source dialog inside a
				// designer transaction named by a localized string; the ID stored comes from the
				// dialog.
				set
				{
					ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.CreateActivityDataSourceCallback), null, SR.GetString("BaseDataBoundControl_CreateDataSourceTransaction"));
				}
			}

			/// <summary>
			/// Stores the dialog's ID only when it is non-empty, so an empty result leaves the
			/// current ID. The return value tells InvokeTransactedChange to commit on OK and to
			/// cancel otherwise.
			/// </summary>
			private bool CreateActivityDataSourceCallback(object context)
			{
				string dataSourceID;
				System.Windows.Forms.DialogResult result = BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(this.Designer as ControlDesigner, typeof(IDataSource), true, out dataSourceID);
				if (dataSourceID.Length > 0)
				{
					((WebScheduleGenericDataProvider)this.Component).ActivityDataSourceID = dataSourceID;
				}
				return (result == System.Windows.Forms.DialogResult.OK);
			}

            /// <summary>
            /// Gets and sets the DataSourceID to bind with Variances.
            /// </summary>
            [IDReferenceProperty(typeof(DataSourceControl)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), PersistenceMode(PersistenceMode.Attribute), TypeConverter("System.Web.UI.Design.WebControls.DataSourceIDConverter")]
            public string VarianceDataSourceID
            {
                get
                {
                    return ((WebScheduleGenericDataProvider)this.Component).VarianceDataSourceID;
                }
                // Same dialog-and-transaction pattern as ActivityDataSourceID, for the variance
                // data source.
                set
                {
                    ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.CreateVarianceDataSourceCallback), null, SR.GetString("BaseDataBoundControl_CreateDataSourceTransaction"));
                }
            }

            private bool CreateVarianceDataSourceCallback(object context)
            {
                string dataSourceID;
                System.Windows.Forms.DialogResult result = BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(this.Designer as ControlDesigner, typeof(IDataSource), true, out dataSourceID);
                if (dataSourceID.Length > 0)
                {
                    ((WebScheduleGenericDataProvider)this.Component).VarianceDataSourceID = dataSourceID;
                }
                return (result == System.Windows.Forms.DialogResult.OK);
            }

            /// <summary>
            /// Gets and sets the DataSourceID to bind with Resources.
            /// </summary>
            [IDReferenceProperty(typeof(DataSourceControl)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), PersistenceMode(PersistenceMode.Attribute), TypeConverter("System.Web.UI.Design.WebControls.DataSourceIDConverter")]
            public string ResourceDataSourceID
            {
                get
                {
                    return ((WebScheduleGenericDataProvider)this.Component).ResourceDataSourceID;
                }
                // Same pattern again, storing the chosen ID in ResourceDataSourceID.
                set
                {
                    ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.CreateResourceDataSourceCallback), null, SR.GetString("BaseDataBoundControl_CreateDataSourceTransaction"));
                }
            }

            private bool CreateResourceDataSourceCallback(object context)
            {
                string dataSourceID;
                System.Windows.Forms.DialogResult result = BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(this.Designer as ControlDesigner, typeof(IDataSource), true, out dataSourceID);
                if (dataSourceID.Length > 0)
                {
                    ((WebScheduleGenericDataProvider)this.Component).ResourceDataSourceID = dataSourceID;
                }
                return (result == System.Windows.Forms.DialogResult.OK);
            }
		}

		/// <summary>
		/// Cast of Component, cached on the first GetDesignTimeHtml call.
		/// </summary>
		private WebScheduleDataProviderBase webScheduleDataProviderBase;
		private DesignerActionListCollection actionLists;
		/// <summary>
		/// Null until ActionLists is first read; OnComponentChanged passes a pending ID on only
		/// once it exists.
		/// </summary>
		WebScheduleDataProviderActionList actionList;

		/// <summary>
		/// The providers' smart tag, kept so the ID editor can hand it the ID it chose.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// Built once, so OnComponentChanged and the smart tag always work with the same
				// action list.
				if (this.actionLists == null)
				{
					this.actionList = new WebScheduleDataProviderActionList(this.Component, new EventHandler(this.OnQuickDesignClick));
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[] { this.actionList });
				}
				return this.actionLists;
			}
		}

        /// <summary>
        /// Creates the DataProviderDesignerForm.
        /// </summary>
		/// <returns>DataProviderDesignerForm</returns>
		protected override SmartControlDesignerForm CreateQuickDesigner()
		{
			// The component must be both a WebScheduleDataProviderBase and a SmartWebControl for
			// these casts to succeed.
			return new DataProviderDesignerForm((SmartWebControl)(WebScheduleDataProviderBase)this.Component, this, "WebScheduleDataProvider");
		}


		/// <summary>
		/// Limits the web.config check in GetDesignTimeHtml to the first render of each designer
		/// instance.
		/// </summary>
		private bool checkedWebConfig = false;

		public override void OnComponentChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The string MakeFormDirty is a signal from the ID editor rather than a real change:
			// it hands the provider's current WebScheduleInfoID to the action list and skips the
			// base handler. Every other sender reaches the base.
			if (sender != null && sender.Equals("MakeFormDirty"))
			{
				if (this.actionList!=null)
					this.actionList.webScheduleInfoID = ((WebScheduleDataProviderBase)this.Component).WebScheduleInfoID;
			}
			else
				base.OnComponentChanged(sender, ce);
				
		}
		/// <summary>
		/// Renders the design-surface glyph: a table with the type's image, a tiled middle cell
		/// showing the component's site name, and a thin right edge image.
		/// </summary>
		public override string GetDesignTimeHtml() 
		{
			if (this.webScheduleDataProviderBase == null)
				this.webScheduleDataProviderBase = (WebScheduleDataProviderBase)this.Component;
			
			// Runs the shared web.config setup on the first render only; later renders skip it.
			if (!this.checkedWebConfig) 
			{
				Infragistics.WebUI.Design.WebConfig webConfig = new Infragistics.WebUI.Design.WebConfig(this.webScheduleDataProviderBase.Site, this.webScheduleDataProviderBase, "web.config");
				webConfig.EnsureSharedInWebConfig();
				this.checkedWebConfig = true;
			}

			string image = string.Empty, leftImage = string.Empty, rightImage = string.Empty;

			// Placeholders: {0} inline style, {1} glyph image URL, {2} middle background URL, {3}
			// right edge URL, {4} site name.
			string glyphStyle = "<table cellpadding='0' cellspacing='0' style='{0}'><tr><td width='46'><img src='{1}' width='46' height='44'></td><td background='{2}'><div style='margin-left: 5px; margin-right: 5px; vertical-align: middle; line-height: 39px; font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 10px; color: #000000;'>{4}</div></td><td><img src='{3}' width='3' ></td></tr></table>";

			// The style always starts with a 10px margin, followed by each CSS style set on the
			// provider, e.g. a width of 200px gives margin:10px;width:200px;.
			StringBuilder sb = new StringBuilder("margin:10px;");
			CssStyleCollection styles = this.webScheduleDataProviderBase.Attributes.CssStyle;
			if (styles != null && 0 < styles.Count) 
			{
				foreach(string key in styles.Keys) 
				{
					sb.Append(key).Append(':').Append(styles[key]).Append(';');
				}
			}
            // The image depends on the component's type name, checked case-sensitively. Sql is
            // tested before Generic, so a name containing both gets the SQL image, and a name
            // containing neither keeps the OLEDB image. These names must match the embedded
            // resources listed in AssemblyRef.
            string imagePath = "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.dataSource_OLEDB.jpg";
			if (this.Component.GetType().Name.IndexOf("Sql") >= 0) 
			{
                imagePath = "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.dataSource_SQL.jpg";
			}
			else if (this.Component.GetType().Name.IndexOf("Generic") >= 0)
			{
                imagePath = "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.dataSource_GENERIC.jpg";
			}

			// Each URL is resolved through the provider's Page against the assembly that holds
			// this designer type.
			image = this.webScheduleDataProviderBase.Page.ClientScript.GetWebResourceUrl(typeof(Infragistics.WebUI.WebScheduleDataProvider.Design.WebScheduleDataProviderDesigner), imagePath);
            leftImage = this.webScheduleDataProviderBase.Page.ClientScript.GetWebResourceUrl(typeof(Infragistics.WebUI.WebScheduleDataProvider.Design.WebScheduleDataProviderDesigner), "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.formElementBG.jpg");
            rightImage = this.webScheduleDataProviderBase.Page.ClientScript.GetWebResourceUrl(typeof(Infragistics.WebUI.WebScheduleDataProvider.Design.WebScheduleDataProviderDesigner), "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.formElementBGRight.jpg");
			
			// Site.Name is the component's name on the design surface, shown as the glyph's label.
			return string.Format(glyphStyle, sb.ToString(), image, leftImage, rightImage, this.Component.Site.Name);

		}

	}

}
