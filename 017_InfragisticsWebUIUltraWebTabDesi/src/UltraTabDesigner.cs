/*
 * Design-time support for the UltraWebTab control: each Tab gets a clickable designer region, and
 * the selected tab's content template gets an editable region. GetDesignTimeHtml resolves the
 * selected tab into selectedTab, which the editable-region content methods then read and write, so
 * a render must precede content editing. A click on a tab region changes the control's SelectedTab
 * and re-renders. The smart-tag list exposes three tab properties and a quick-design dialog run
 * inside one designer transaction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebTab.Design
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using Infragistics.WebUI.Shared; 
	using System.Drawing;
	using System.Web.UI.Design;
	using System.Windows.Forms.Design;
	using System.Windows.Forms;
	using Infragistics.WebUI.WebSchedule.UltraWebTab;
	using DisplayMode = Infragistics.WebUI.UltraWebTab.DisplayMode;
	

	public class UltraTabDesigner : DesignerBase
	{
		/// <summary>
		/// Caches one clickable region per Tab so repeated renders reuse it while its index name is
		/// unchanged.
		/// </summary>
		Hashtable tabRegions = new Hashtable();
		Hashtable editableRegions = new Hashtable();
		DesignerActionListCollection actionLists = null;
		/// <summary>
		/// Set on each full render and cleared on a tab click; null means no editable region is
		/// shown.
		/// </summary>
		Tab selectedTab;
		private bool skipRegions;

		internal class UltraWebTabActionList : DesignerBaseDesignerActionList
		{
			internal UltraWebTabActionList(IComponent component, EventHandler onQuickDesign) : base(component, onQuickDesign)
			{
			}
			public DisplayMode DisplayMode
			{
				get{return((UltraWebTab)this.Component).DisplayMode;}
				// Set through the property descriptor rather than directly so the designer is
				// notified of the change; the other two setters do the same.
				set{TypeDescriptor.GetProperties((UltraWebTab)this.Component)["DisplayMode"].SetValue((UltraWebTab)this.Component, value);}
			}
			public TabOrientation TabOrientation
			{
				get{return((UltraWebTab)this.Component).TabOrientation;}
				set{TypeDescriptor.GetProperties((UltraWebTab)this.Component)["TabOrientation"].SetValue((UltraWebTab)this.Component, value);}
			}
			public bool AutoPostBack
			{
				get{return((UltraWebTab)this.Component).AutoPostBack;}
				set{TypeDescriptor.GetProperties((UltraWebTab)this.Component)["AutoPostBack"].SetValue((UltraWebTab)this.Component, value);}
			}
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection actionItems;
				
				actionItems = base.GetSortedActionItems();

				actionItems.Add(new DesignerActionHeaderItem(SR.GetString("WebTab_ALH_Properties")));

				// The first argument must match a property name of this action list exactly,
				// because the panel binds to it by that name.
				actionItems.Add(new DesignerActionPropertyItem("TabOrientation", SR.GetString("WebTab_ALI_TabOrientation"), SR.GetString("WebTab_ALH_Properties"), SR.GetString("WebTab_ALD_TabOrientation")));
				actionItems.Add(new DesignerActionPropertyItem("DisplayMode", SR.GetString("WebTab_ALI_DisplayMode"), SR.GetString("WebTab_ALH_Properties"), SR.GetString("WebTab_ALD_DisplayMode"))); 
				actionItems.Add(new DesignerActionPropertyItem("AutoPostBack", SR.GetString("WebTab_ALI_AutoPostBack"), SR.GetString("WebTab_ALH_Properties"), SR.GetString("WebTab_ALD_AutoPostBack"))); 

				return actionItems;
			}
			protected override string[] FilterActionItemNames{get{return base.FilterActionItemNames;}}
		}

		private UltraWebTab WebTab{get{return this.Component as UltraWebTab;}}
		public override void Initialize(IComponent component)
		{
			base.Initialize (component);
			SetViewFlags(System.Web.UI.Design.ViewFlags.TemplateEditing, true);
		}
		public override string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			IDesignerHost host =	(IDesignerHost)(Component.Site.GetService(typeof(IDesignerHost)));
			if(host != null)
			{
				if(selectedTab != null)
				{
					ITemplate iTemplate = selectedTab.ContentTemplate;
					if(iTemplate != null)
					{
						// Returns the template as markup for the designer; empty string when there
						// is no host, selected tab or template.
						return System.Web.UI.Design.ControlPersister.PersistTemplate(iTemplate, host);
					}
				}
			}
			return string.Empty;
		}

		protected override void OnClick(DesignerRegionMouseEventArgs e) 
		{
			int selectedIndex = -1;
			if (e.Region != null	&& (e.Region.Name != null) && (e.Region.Name.Length > 0))
			{
				try {
					// Region names are tab indexes as text; a non-numeric name leaves -1 and falls
					// through to the base handler.
					selectedIndex = Convert.ToInt32(e.Region.Name.Substring(0));
				} catch(FormatException) {}
			}
			if (selectedIndex >= 0) 
			{
				// Render once without regions, then change the selection and clear selectedTab so
				// the second, full render looks it up again; clicking region "2" sets SelectedTab
				// to 2 and builds the editable region for that tab.
				skipRegions = true;
				UpdateDesignTimeHtml();
				WebTab.SelectedTab = selectedIndex;
				Style.UpdateDesigner(WebTab, "SelectedTabIndex");
				Style.UpdateDesigner(WebTab, "SelectedTab");
				selectedTab = null;
				skipRegions = false;
				UpdateDesignTimeHtml(); 
			} 
			else
				base.OnClick(e);	
		}

		public override void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			if(selectedTab == null)
				return;
			
			if(content == null || content.Length == 0)
			{
				// Empty content removes the template after disposing the old content pane.
				DisposeControl(selectedTab.ContentPane);
				selectedTab.ContentTemplate = null;            
			}
			else
			{
				IDesignerHost host =	(IDesignerHost)(Component.Site.GetService(typeof(IDesignerHost)));
				if (host == null) 
				{
					return;
				}
				// Parsed before the old pane is disposed; a missing host leaves the tab untouched.
				ITemplate template = ControlParser.ParseTemplate(host, content);				
				
				DisposeControl(selectedTab.ContentPane);
				selectedTab.ContentTemplate = template;
			}
		}

		private void DisposeControl(System.Web.UI.Control control)
		{
			if(control == null)
				return;

			// Disposes the direct children, then the control itself.
			if(control.HasControls())				
			{
				foreach(System.Web.UI.Control child in control.Controls)
					child.Dispose();
			}

			control.Dispose();
		}

		public override string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			// we can skip regions when we have updated the design time html just before this call
			// e.g we are clicking on a tab and want to verify which tab we have selected 
			if (skipRegions) 
			{
				return base.GetDesignTimeHtml(regions);
			}
			// add regions for all Tabs
			int index = 0;
			selectedTab = WebTab.Tabs.GetTab(WebTab.SelectedTab);
			foreach (TabItem tab in WebTab.Tabs) 
			{
				
				if (tab is Tab)
					regions.Add(GetTabRegion((Tab)tab,  (index++) + ""));
			}
			if(selectedTab != null)
			{
				// A tab whose TargetUrl is longer than 2 characters or whose UserControlUrl is
				// longer than 4 gets no editable region.
				if(selectedTab.TargetUrl.Length > 2 || selectedTab.UserControlUrl.Length > 4)
					selectedTab = null;
			}
			if(selectedTab != null)
				regions.Add(GetEditableTabRegion(selectedTab,  index + ""));			

			return base.GetDesignTimeHtml(regions);
		}

		private DesignerRegion GetTabRegion(Tab tab, string name) 
		{
			DesignerRegion r = tabRegions[tab] as DesignerRegion;
			bool regionExists = (r != null);
			// A new region is made when the tab has none or its index changed; a tab moving from
			// position 2 to 1 gets a fresh region "1" replacing the cached "2".
			if (!regionExists || !r.Name.Equals(name)) 
			{
				r = new DesignerRegion(this, name);
				if (regionExists)
					tabRegions[tab] = r;
				else
					tabRegions.Add(tab, r);
			}
			return r;
		} 
		private EditableDesignerRegion GetEditableTabRegion(Tab tab, string name)
		{
			EditableDesignerRegion r = editableRegions[tab] as EditableDesignerRegion;
			bool regionExists = (r != null);
			if (!regionExists || !r.Name.Equals(name)) 
			{
				r = new EditableDesignerRegion(this, name, false);
				if (regionExists)
					editableRegions[tab] = r;
				else
					editableRegions.Add(tab, r);
			}
			return r;
		} 

		protected override void OnQuickDesignClick(object o, System.EventArgs e) 
		{ 		
			WebTabDesignerDialog designerDialog = null;
			DesignerTransaction transaction = null;

			try 
			{
				IDesignerHost idh = GetService( typeof( IDesignerHost ) ) as IDesignerHost;
				if( idh is IDesignerHost )
				{                                                                         
					// Changes made in the dialog fall into one transaction, committed in finally
					// even if showing the dialog throws.
					transaction = idh.CreateTransaction("QuickDesign");
				}

				designerDialog = new WebTabDesignerDialog(this.Component as Infragistics.WebUI.UltraWebTab.UltraWebTab, this, "WebTab"); 				        
		        
				IUIService iUISvc = GetService( typeof( IUIService ) ) as IUIService;
				// Uses the IDE's UI service when available, otherwise shows the dialog directly.
				if ( iUISvc != null )
					iUISvc.ShowDialog( designerDialog );
				else
					designerDialog.ShowDialog();
			}
			finally 
			{
				if (transaction != null)
					transaction.Commit();
				if (designerDialog != null)
					designerDialog.Dispose();
				designerDialog = null;
			}
		}
        
		public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				// Built once and reused; its quick-design item calls OnQuickDesignClick.
				if( actionLists == null )
				{
					actionLists = new DesignerActionListCollection(new DesignerActionList[] {new UltraWebTabActionList(Component, new EventHandler(this.OnQuickDesignClick))});
				}

				return actionLists;
			}
		}
		protected override bool UsePreviewControl { get{return true;} } 
	}
}
