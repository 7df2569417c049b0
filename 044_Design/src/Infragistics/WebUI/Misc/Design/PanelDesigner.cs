/*
 * A designer for panel controls edits the panel directly on the design surface. GetDesignTimeHtml
 * declares a template region for every panel. For a WebPanel it also declares a header-text region
 * and an image-button region that toggles Expanded. The Get/SetEditableDesignerRegionContent pair
 * converts region content to and from the template, or reads and writes Text. A cached smart-tag
 * action list offers quick design plus Text and, for WebPanel only, ExpandEffect.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.Design;
using Infragistics.WebUI.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Web;
using System.Text;

using Infragistics.WebUI.WebControls;

using Infragistics.WebUI.Shared;
using System.Windows.Forms.Design;
namespace Infragistics.WebUI.Misc.Design
{
	public class PanelDesigner : DesignerBase
	{

		private DesignerActionListCollection _ActionLists;

		#region OnQuickDesignClick

		protected override void OnQuickDesignClick(object o, EventArgs e)
		{
			QuickDesignDialog dialog = null;
			DesignerTransaction transaction = null;
			// The dialog's changes run inside one designer transaction. It is committed in
			// finally, even if showing the dialog throws, and the dialog is disposed there as
			// well.
			try
			{
				IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
				if (host != null)
					transaction = host.CreateTransaction("QuickDesign");

				dialog = new QuickDesignDialog(this.Component as System.Web.UI.Control, this, this.Component.GetType().Name);

				IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
				// The dialog is shown through the host's UI service when there is one, otherwise
				// as a plain modal dialog.
				if (uiService != null)
					uiService.ShowDialog(dialog);
				else
					dialog.ShowDialog();
			}
			finally
			{
				if (transaction != null)
					transaction.Commit();

				if (dialog != null)
					dialog.Dispose();
			}
		}

		#endregion OnQuickDesignClick

		#region Panel

		private WebPanelBase Panel
		{
			get
			{
				// Null when the component is not a WebPanelBase.
				return this.Component as WebPanelBase;
			}
		}

		#endregion Panel

		#region Initialize

		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			this.SetViewFlags(ViewFlags.TemplateEditing, true);
		}

		#endregion Initialize

		#region Designer Regions

		public override string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			// These region names must match the ones created in GetDesignTimeHtml.
			if (region.Name == "TemplateArea")
			{
				IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));
				if (host != null)
				{
					ITemplate template = this.Panel.Template;
					if (template != null)
						return ControlPersister.PersistTemplate(template, host);
				}
			}
			else if (region.Name == "HeaderText")
			{
				// The HeaderText region is only created for a WebPanel, so this cast holds for
				// regions made here.
				return ((WebPanel)this.Component).Text;
			}

			// An empty string is returned when there is no host or template, or when the region is
			// unknown.
			return string.Empty;
		}

		public override void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			if (region.Name == "TemplateArea")
			{
				// Empty content clears the template.
				if (content == null || content.Length == 0)
				{
					this.Panel.Template = null;
					return;
				}

				IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));
				if (host != null)
				{
					// If there is no host or parsing yields null, the template is left as it was.
					ITemplate template = ControlParser.ParseTemplate(host, content);
					if (template != null)
					{
						this.Panel.Template = template;
						return;
					}
				}
			}
			else if (region.Name == "HeaderText")
			{
				// Server controls only trigger a warning; the content is still stored.
				if (content.ToLower().Contains("runat=\"server\""))
					MessageBox.Show("Server controls are not supported in the header. Please Remove.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				// The value is set through the property descriptor so that the change goes through
				// the component's property rather than around it.
				TypeDescriptor.GetProperties(this.Component)["Text"].SetValue(this.Component, content);
			}
		}

		protected override void OnClick(DesignerRegionMouseEventArgs e)
		{
			if (e.Region.Name == "ImageButton")
			{
				bool expanded = ((WebPanel)this.Component).Expanded;
				// Each click on the image region flips Expanded, for example true to false.
				TypeDescriptor.GetProperties(this.Component)["Expanded"].SetValue(this.Component, !expanded);
			}

			base.OnClick(e);
		}

		public override string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			WebPanelBase panel = this.Component as WebPanelBase;

			// The template region is added for every panel; the header and image regions are added
			// only for a WebPanel.
			EditableDesignerRegion templateRegion = new EditableDesignerRegion(this, "TemplateArea", false);
			regions.Add(templateRegion);

			if (panel is WebPanel)
			{
				EditableDesignerRegion headerRegion = new EditableDesignerRegion(this, "HeaderText", false);
				regions.Add(headerRegion);

				DesignerRegion imageRegion = new DesignerRegion(this, "ImageButton");
				regions.Add(imageRegion);
			}

			return base.GetDesignTimeHtml(regions);
		}

		#endregion Designer Regions

		#region ActionLists

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// The action list is built on first access and reused afterwards.
				if (this._ActionLists == null)
				{
					this._ActionLists = new DesignerActionListCollection(new DesignerActionList[] {
						new WebPanelActionList(this.Component, new EventHandler(this.OnQuickDesignClick), this) });
				}

				return this._ActionLists;
			}
		}

		#endregion ActionLists

	#region Class WebPanelActionList

		internal class WebPanelActionList : DesignerBaseDesignerActionList
		{

			private PanelDesigner _panelDesigner;
		
			#region WebPanelActionList Constructor
			public WebPanelActionList(IComponent component, EventHandler onQuickDesign, PanelDesigner designer)
                : base(component, onQuickDesign)
			{
				this._panelDesigner = designer;		
			
			}

			#endregion WebPanelActionList Constructor

			#region EnableLoadPresets

			protected override bool EnableLoadPresets
			{

				get
				{
					// Presets are offered only for a WebPanel, and only when the base class allows
					// them.
					return this.Component is WebPanel && base.EnableLoadPresets;
				}

			}
			#endregion EnableLoadPresets


			#region GetSortedActionItems

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection collection = base.GetSortedActionItems();
				
				// The header's string key is also passed as the category of the property items
				// below, which groups them under it.
				collection.Add(new DesignerActionHeaderItem(SR.GetString("WebPanel_ALH_Properties")));

				if (this.Component is WebPanel)
				{
					collection.Add(new DesignerActionPropertyItem("ExpandEffect", SR.GetString("WebPanel_ALI_ExpandEffect"), SR.GetString("WebPanel_ALH_Properties"), SR.GetString("WebPanel_ALD_ExpandEffect")));
				}


				// Text is listed for every panel; only its description key differs between
				// WebPanel and other panels.
				if ( this.Component is WebPanel )
				{

					collection.Add(new DesignerActionPropertyItem("Text", SR.GetString("WebPanel_ALI_Text"), SR.GetString("WebPanel_ALH_Properties"), SR.GetString("WebPanel_ALD_Text")));
				}
				else
				{
					collection.Add(new DesignerActionPropertyItem("Text", SR.GetString("WebPanel_ALI_Text"), SR.GetString("WebPanel_ALH_Properties"), SR.GetString("WebGroupBox_ALD_Text")));
				}
				
				return collection;
			}

			#endregion GetSortedActionItems

			#region Text

			public string Text
			{
				get
				{
					// The getter and setter go through the property descriptor; the cast throws if
					// the component is not a WebPanelBase.
					return (string)TypeDescriptor.GetProperties((WebPanelBase)this.Component)["Text"].GetValue((WebPanelBase)this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties((WebPanelBase)this.Component)["Text"].SetValue((WebPanelBase)this.Component, value);
				}
			}

			#endregion Text

			#region Expand Effect

			public ExpandEffect ExpandEffect
			{
				get
				{
					// This property casts to WebPanel, and its smart-tag item is added only for
					// that type.
					return (ExpandEffect)TypeDescriptor.GetProperties((WebPanel)this.Component)["ExpandEffect"].GetValue((WebPanel)this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties((WebPanel)this.Component)["ExpandEffect"].SetValue((WebPanel)this.Component, value);
				}
			}

			#endregion Expand Effect


		}
		#endregion Class WebPanelActionList

	}
}
